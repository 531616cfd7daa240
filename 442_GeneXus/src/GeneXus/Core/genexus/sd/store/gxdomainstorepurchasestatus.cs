/*
 * Maps the purchase status codes 0 to 3 (Invalid, Valid, Expired, Cancelled) to their names and
 * back, through the static tables domain and domainMap.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.sd.store
{
	public class gxdomainstorepurchasestatus
	{
		private static Hashtable domain = new Hashtable()
			{
				{(short)0, @"Invalid"},
				{(short)1, @"Valid"},
				{(short)2, @"Expired"},
				{(short)3, @"Cancelled"}
			};

		/// <summary>
		/// Code 0 is a real entry and returns "Invalid". Only codes outside 0 to 3 give an empty
		/// string.
		/// </summary>
		public static string getDescription(IGxContext context,short key)
		{
			string value = (string) ( domain[key]== null ? "": domain[key]);
			return value;
		}

		/// <summary>
		/// Sorts the copied keys because Hashtable order is unspecified, so the result is 0, 1, 2,
		/// 3.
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
		/// Locks on the type while domainMap is built lazily. getValue("Cancelled") returns 3, and
		/// a name not in the map makes the cast to short throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static short getValue(String key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Invalid"] = (short)0;
				domainMap["Valid"] = (short)1;
				domainMap["Expired"] = (short)2;
				domainMap["Cancelled"] = (short)3;
			}
			return (short)domainMap[key];
		}
	}

}
