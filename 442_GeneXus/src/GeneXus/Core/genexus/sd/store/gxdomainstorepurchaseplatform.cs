/*
 * Maps the purchase platform codes 1, 2 and 3 to display names and maps name keys back to codes,
 * using the static tables domain and domainMap.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.sd.store
{
	public class gxdomainstorepurchaseplatform
	{
		private static Hashtable domain = new Hashtable()
			{
				{(short)1, @"Google Play"},
				{(short)2, @"iTunes"},
				{(short)3, @"Huawei AppGallery"}
			};

		/// <summary>
		/// A code outside 1 to 3 gives an empty string.
		/// </summary>
		public static string getDescription(IGxContext context,short key)
		{
			string value = (string) ( domain[key]== null ? "": domain[key]);
			return value;
		}

		/// <summary>
		/// Sorts the copied keys because Hashtable order is unspecified, so the result is 1, 2, 3.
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
		/// The name keys here are "GooglePlay" and "AppGallery", not the descriptions "Google Play"
		/// and "Huawei AppGallery", so getDescription output for codes 1 and 3 cannot be passed
		/// back in. Any name not in the map makes the cast to short throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static short getValue(String key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["GooglePlay"] = (short)1;
				domainMap["iTunes"] = (short)2;
				domainMap["AppGallery"] = (short)3;
			}
			return (short)domainMap[key];
		}
	}

}
