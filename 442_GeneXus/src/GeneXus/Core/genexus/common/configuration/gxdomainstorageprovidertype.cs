/*
 * Converts between three forms of a storage provider: a setting name, a code, and a description.
 * The static constructor fills the code-to-description table once. getDescription returns empty
 * text for a null or unknown code. getValues returns the codes in sorted order. getValue builds a
 * separate name-to-code table on first use, under a lock on the type. For example, getValue("Box")
 * yields "BOX", and getDescription then yields "Box Cloud Storage".
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections.Generic;

namespace GeneXus.Core.genexus.common.configuration
{
	public class gxdomainstorageprovidertype
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		static gxdomainstorageprovidertype ()
		{
			domain[ "AMAZONS3" ] = "Amazon S3";
			domain[ "BOX" ] = "Box Cloud Storage";
			domain[ "GOOGLE" ] = "Google Cloud Storage";
			domain[ "BLUEMIXSTORAGE" ] = "IBM Bluemix Storage (deprecated)";
			domain[ "IBMCOS" ] = "IBM Cloud Object Storage";
			domain[ "AZURESTORAGE" ] = "MIcrosoft Azure Storage";
			domain[ "OPENSTACKSTORAGE" ] = "Open Stack";
		}

		public static string getDescription( IGxContext context ,  string key )
		{
			// A null key becomes empty text, and an empty key misses the table, so the method
			// returns empty text instead of failing.
			string key1 = key==null ? "" : StringUtil.Trim(key);
			string value = domain[key1]==null ? "" :(string) domain[key1];
			return value ;
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			// Hashtable key order is unspecified, so the keys are copied and sorted to give
			// callers a stable list starting AMAZONS3, AZURESTORAGE, BLUEMIXSTORAGE.
			ArrayList al = new ArrayList(domain.Keys);
			al.Sort();
			foreach(string key in al)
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
				domainMap.Add("Amazon_S3", "AMAZONS3");
				domainMap.Add("Box", "BOX");
				domainMap.Add("Google_CloudStorage", "GOOGLE");
				domainMap.Add("IBM_Bluemix", "BLUEMIXSTORAGE");
				domainMap.Add("IBM_ObjectStorage", "IBMCOS");
				domainMap.Add("Microsoft_Azure", "AZURESTORAGE");
				domainMap.Add("OpenStack", "OPENSTACKSTORAGE");
			}
			// A name missing from the map returns null, while a null key makes the Hashtable
			// indexer throw ArgumentNullException.
			return (string)domainMap[key];
		}

	}

}
