/*
 * Maps the purchase state codes 1 to 5 (Purchasing, Purchased, Failed, Restored, Deferred) to
 * their names and back, through the static tables domain and domainMap.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.sd.store
{
	public class gxdomainstorepurchasestate
	{
		private static Hashtable domain = new Hashtable()
			{
				{(short)1, @"Purchasing"},
				{(short)2, @"Purchased"},
				{(short)3, @"Failed"},
				{(short)4, @"Restored"},
				{(short)5, @"Deferred"}
			};

		/// <summary>
		/// A code outside 1 to 5 gives an empty string, for example 0 returns "".
		/// </summary>
		public static string getDescription(IGxContext context,short key)
		{
			string value = (string) ( domain[key]== null ? "": domain[key]);
			return value;
		}

		/// <summary>
		/// Copies and sorts the keys, since Hashtable order is unspecified, so the result is 1, 2,
		/// 3, 4, 5.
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
		/// Runs under a lock on the type, so domainMap is built once. Names match the descriptions
		/// exactly, so getValue("Deferred") returns 5, and an unknown name makes the cast to short
		/// throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static short getValue(String key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Purchasing"] = (short)1;
				domainMap["Purchased"] = (short)2;
				domainMap["Failed"] = (short)3;
				domainMap["Restored"] = (short)4;
				domainMap["Deferred"] = (short)5;
			}
			return (short)domainMap[key];
		}
	}

}
