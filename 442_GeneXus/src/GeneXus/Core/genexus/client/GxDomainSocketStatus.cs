/*
 * Maps the socket status codes 1 and 0 to the labels "Connected" and "Disconnected", and maps
 * those labels back to their codes. The static constructor fills the code-to-label table once. The
 * reverse table is built on the first lookup inside a synchronized method, so concurrent first
 * calls build it only once.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.client{
	public class gxdomainsocketstatus
	{
		static Hashtable domain = new Hashtable();
		static Hashtable domainMap;
		static gxdomainsocketstatus()
		{
			domain[(short)1] = "Connected";
			domain[(short)0] = "Disconnected";
		}

		public static string getDescription(GeneXus.Application.IGxContext context, short key)
		{
			string value ;
			// A code with no entry, such as 5, yields an empty string rather than null.
			value = (string)((domain[key]==null) ? "" : domain[key]);
			return value ;
		}

		public static GxSimpleCollection<short> getValues()
		{
			GxSimpleCollection<short> value = new GxSimpleCollection<short>() ;
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort(); 
			foreach (short item in keys){
				value.Add(item);
			}

			return value ;
		}

		[MethodImpl(MethodImplOptions.Synchronized)] 
		public static short getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();

				domainMap["Connected"] = (short)1;
				domainMap["Disconnected"] = (short)0;
			}

			return (short)domainMap[key] ;
		}

	}

}
