/*
 * Wraps a GxGenericDictionary<KeyType,ValueType> behind the lower-case members that generated code
 * calls: set, get, remove, contains, clear, JSON conversion, and bulk operations against another
 * SdtDictionary or a key collection. Each member builds the wrapped dictionary on first use, so a
 * new instance acts as an empty dictionary. Bulk operations reach the other dictionary through its
 * ExternalInstance. Keys and Values return new GxSimpleCollection wrappers over lists taken from
 * the wrapped dictionary. Because the class is generic, its static mapper and _typeProps exist
 * once for each KeyType and ValueType pair.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using System;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Xml.Schema;
using System.ServiceModel;
using System.Collections.Generic;

namespace GeneXus.Core.genexus.common {
	[Serializable]
	public class SdtDictionary<KeyType, ValueType> : GxUserType, IGxExternalObject
	{
		protected GxGenericDictionary<KeyType,ValueType> GeneXus_Common_Dictionary_externalReference = null;
		/// <summary>
		/// Static for each closed generic type and created empty, so JsonMap returns null for any
		/// name.
		/// </summary>
		static Hashtable mapper;
		public SdtDictionary()
		{
		}
		public SdtDictionary(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		public override string JsonMap(string value)
		{
			if (mapper == null) 
			{
		
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public void set(KeyType gxTp_Key ,ValueType gxTp_Value)
		{
			if (GeneXus_Common_Dictionary_externalReference == null)
			{
				GeneXus_Common_Dictionary_externalReference = new GxGenericDictionary<KeyType,ValueType>();
			}
			GeneXus_Common_Dictionary_externalReference.Set(gxTp_Key, gxTp_Value);
		}

		/// <summary>
		/// Reads the argument's ExternalInstance, which creates an empty dictionary on that
		/// argument if it had none. A null argument throws NullReferenceException before anything
		/// is merged.
		/// </summary>
		public void setdictionary(SdtDictionary<KeyType,ValueType> gxTp_Dictionary)
		{
			if (GeneXus_Common_Dictionary_externalReference == null)
			{
				GeneXus_Common_Dictionary_externalReference = new GxGenericDictionary<KeyType,ValueType>();
			}
			GxGenericDictionary<KeyType,ValueType> externalParm0 = (GxGenericDictionary<KeyType,ValueType>)(gxTp_Dictionary.ExternalInstance);
			GeneXus_Common_Dictionary_externalReference.SetDictionary(externalParm0);
		}

		public bool remove(KeyType gxTp_Key)
		{
			if (GeneXus_Common_Dictionary_externalReference == null)
			{
				GeneXus_Common_Dictionary_externalReference = new GxGenericDictionary<KeyType,ValueType>();
			}
			bool gxTp_Value;
			gxTp_Value = false;
			gxTp_Value = GeneXus_Common_Dictionary_externalReference.RemoveKey(gxTp_Key);
			return gxTp_Value ;
		}

		/// <summary>
		/// The keys are converted to a List&lt;KeyType&gt; with CollectionUtils.ConvertToExternal
		/// before being passed to RemoveKeys.
		/// </summary>
		public void removekeys(GxSimpleCollection<KeyType> gxTp_Keys)
		{
			if (GeneXus_Common_Dictionary_externalReference == null)
			{
				GeneXus_Common_Dictionary_externalReference = new GxGenericDictionary<KeyType,ValueType>();
			}
			List<KeyType> externalParm1 = (List<KeyType>)(CollectionUtils.ConvertToExternal( typeof(List<KeyType>), gxTp_Keys.ExternalInstance));
			GeneXus_Common_Dictionary_externalReference.RemoveKeys(externalParm1);
		}

		/// <summary>
		/// Like setdictionary, it takes the other dictionary's ExternalInstance (creating an empty
		/// one there if needed) and hands it to RemoveAll.
		/// </summary>
		public void removeall(SdtDictionary<KeyType,ValueType> gxTp_Dictionary)
		{
			if (GeneXus_Common_Dictionary_externalReference == null)
			{
				GeneXus_Common_Dictionary_externalReference = new GxGenericDictionary<KeyType,ValueType>();
			}
			GxGenericDictionary<KeyType,ValueType> externalParm2 = (GxGenericDictionary<KeyType,ValueType>)(gxTp_Dictionary.ExternalInstance);
			GeneXus_Common_Dictionary_externalReference.RemoveAll(externalParm2);
		}

		public void clear()
		{
			if (GeneXus_Common_Dictionary_externalReference == null)
			{
				GeneXus_Common_Dictionary_externalReference = new GxGenericDictionary<KeyType,ValueType>();
			}
			GeneXus_Common_Dictionary_externalReference.Clear();
		}

		public ValueType get(KeyType gxTp_Key)
		{
			if (GeneXus_Common_Dictionary_externalReference == null)
			{
				GeneXus_Common_Dictionary_externalReference = new GxGenericDictionary<KeyType,ValueType>();
			}
			ValueType gxTp_Value;
			ValueType GXv_ValueType2 = GeneXus_Common_Dictionary_externalReference.Get(gxTp_Key);
			gxTp_Value = GXv_ValueType2;
			return gxTp_Value ;
		}

		public bool contains(KeyType gxTp_Key)
		{
			if (GeneXus_Common_Dictionary_externalReference == null)
			{
				GeneXus_Common_Dictionary_externalReference = new GxGenericDictionary<KeyType,ValueType>();
			}
			bool gxTp_Value;
			gxTp_Value = false;
			gxTp_Value = GeneXus_Common_Dictionary_externalReference.ContainsKey(gxTp_Key);
			return gxTp_Value ;
		}

		/// <summary>
		/// Loads the JSON text into the wrapped dictionary, creating the dictionary first if it
		/// does not exist yet.
		/// </summary>
		public void fromjson(string gxTp_Json)
		{
			if (GeneXus_Common_Dictionary_externalReference == null)
			{
				GeneXus_Common_Dictionary_externalReference = new GxGenericDictionary<KeyType,ValueType>();
			}
			GeneXus_Common_Dictionary_externalReference.FromJson(gxTp_Json);
		}

		/// <summary>
		/// On a dictionary that was never used, this creates an empty one and returns its JSON
		/// form.
		/// </summary>
		public string tojson()
		{
			if (GeneXus_Common_Dictionary_externalReference == null)
			{
				GeneXus_Common_Dictionary_externalReference = new GxGenericDictionary<KeyType,ValueType>();
			}
			string gxTp_Value;
			gxTp_Value = "";
			gxTp_Value = GeneXus_Common_Dictionary_externalReference.ToJson();
			return gxTp_Value ;
		}

		/// <summary>
		/// Each read builds a new collection over the ValueList converted by
		/// CollectionUtils.ConvertToInternal, so two reads never return the same collection object.
		/// </summary>
		public GxSimpleCollection<ValueType> gxTpr_Values
		{
			get {
				if (GeneXus_Common_Dictionary_externalReference == null)
				{
					GeneXus_Common_Dictionary_externalReference = new GxGenericDictionary<KeyType,ValueType>();
				}
				GxSimpleCollection<ValueType> gxTp_Value;
				gxTp_Value = new GxSimpleCollection<ValueType> ();
				List<ValueType> externalParm3 = GeneXus_Common_Dictionary_externalReference.ValueList;
				gxTp_Value.ExternalInstance = (IList)CollectionUtils.ConvertToInternal( typeof(List<ValueType>), externalParm3);
				return gxTp_Value; 
			}
		}

		/// <summary>
		/// Same as Values, but built over KeyList, with a new collection on every read.
		/// </summary>
		public GxSimpleCollection<KeyType> gxTpr_Keys
		{
			get {
				if (GeneXus_Common_Dictionary_externalReference == null)
				{
					GeneXus_Common_Dictionary_externalReference = new GxGenericDictionary<KeyType,ValueType>();
				}
				GxSimpleCollection<KeyType> gxTp_Value;
				gxTp_Value = new GxSimpleCollection<KeyType> ();
				List<KeyType> externalParm4 = GeneXus_Common_Dictionary_externalReference.KeyList;
				gxTp_Value.ExternalInstance = (IList)CollectionUtils.ConvertToInternal( typeof(List<KeyType>), externalParm4);
				return gxTp_Value; 
			}
		}

		/// <summary>
		/// On a fresh instance, this creates the wrapped dictionary and returns its Count instead
		/// of failing on null.
		/// </summary>
		public int gxTpr_Count
		{
			get {
				if (GeneXus_Common_Dictionary_externalReference == null)
				{
					GeneXus_Common_Dictionary_externalReference = new GxGenericDictionary<KeyType,ValueType>();
				}
				int gxTp_Value;
				gxTp_Value = GeneXus_Common_Dictionary_externalReference.Count;
				return gxTp_Value; 
			}
		}

		/// <summary>
		/// The setter casts to GxGenericDictionary&lt;KeyType,ValueType&gt;, so an object of
		/// another type, or one with other type arguments, throws InvalidCastException.
		/// setdictionary and removeall read this property on their argument.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if (GeneXus_Common_Dictionary_externalReference == null)
				{
					GeneXus_Common_Dictionary_externalReference = new GxGenericDictionary<KeyType,ValueType>();
				}
				return GeneXus_Common_Dictionary_externalReference;
			}
			set {
				GeneXus_Common_Dictionary_externalReference = (GxGenericDictionary<KeyType,ValueType>)value;
			}
		}
		/// <summary>
		/// Static, so it is shared by all instances with the same KeyType and ValueType.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected override  GXTypeInfo TypeInfo
		{
			get{ return _typeProps;}
			set{ _typeProps = value;}
		}
		public void initialize( )
		{
				return  ;
		}

	}
}
