/*
 * Holds a store product's localized description, title and price text, its identifier and a
 * purchased flag as a GxUserType that GeneXus can write out as JSON, XML or SOAP. Each gxTpr_
 * property reads or writes a protected gxTv_ field and passes its name to SetDirty, and ToJSON
 * adds the five values in declaration order. Unlike the purchase types in this namespace it has no
 * REST wrapper class.
 */
using GeneXus.Utils;
using System;

namespace GeneXus.Core.genexus.sd.store {
	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "StoreProduct", Namespace = "GeneXus")]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlRoot(ElementName = "StoreProduct")]
	public class SdtStoreProduct : GeneXus.Utils.GxUserType {
		static System.Collections.Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			// A Hashtable lookup returns null for any name the lazily created table does not
			// contain.
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Values go out exactly as stored, with no trimming or conversion.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("LocalizedDescription", gxTpr_Localizeddescription, false);

			AddObjectProperty("LocalizedTitle", gxTpr_Localizedtitle, false);

			AddObjectProperty("LocalizedPriceAsString", gxTpr_Localizedpriceasstring, false);

			AddObjectProperty("Identifier", gxTpr_Identifier, false);

			AddObjectProperty("Purchased", gxTpr_Purchased, false);
			return;
		}

		[System.Xml.Serialization.XmlElement(ElementName = "LocalizedDescription")]
		[System.Xml.Serialization.SoapElement(ElementName = "LocalizedDescription")]
		public string gxTpr_Localizeddescription
		{
			get {
				return gxTv_SdtStoreProduct_Localizeddescription ;
			}

			set {
				gxTv_SdtStoreProduct_Localizeddescription = value;
				SetDirty("Localizeddescription");
			}
		}

		[System.Xml.Serialization.SoapElement(ElementName = "LocalizedTitle")]
		[System.Xml.Serialization.XmlElement(ElementName = "LocalizedTitle")]
		public string gxTpr_Localizedtitle
		{
			get {
				return gxTv_SdtStoreProduct_Localizedtitle ;
			}

			set {
				gxTv_SdtStoreProduct_Localizedtitle = value;
				SetDirty("Localizedtitle");
			}
		}

		/// <summary>
		/// The price is kept only as preformatted text; no numeric value is stored or derived from
		/// it.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "LocalizedPriceAsString")]
		[System.Xml.Serialization.SoapElement(ElementName = "LocalizedPriceAsString")]
		public string gxTpr_Localizedpriceasstring
		{
			get {
				return gxTv_SdtStoreProduct_Localizedpriceasstring ;
			}

			set {
				gxTv_SdtStoreProduct_Localizedpriceasstring = value;
				SetDirty("Localizedpriceasstring");
			}
		}

		[System.Xml.Serialization.SoapElement(ElementName = "Identifier")]
		[System.Xml.Serialization.XmlElement(ElementName = "Identifier")]
		public string gxTpr_Identifier
		{
			get {
				return gxTv_SdtStoreProduct_Identifier ;
			}

			set {
				gxTv_SdtStoreProduct_Identifier = value;
				SetDirty("Identifier");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "Purchased")]
		[System.Xml.Serialization.SoapElement(ElementName = "Purchased")]
		public bool gxTpr_Purchased
		{
			get {
				return gxTv_SdtStoreProduct_Purchased ;
			}

			set {
				gxTv_SdtStoreProduct_Purchased = value;
				SetDirty("Purchased");
			}
		}

		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Generic XML serialization methods
		/// <summary>
		/// Static, so one GXTypeInfo is shared by every SdtStoreProduct instance.
		/// </summary>
		[System.Xml.Serialization.SoapIgnore]
		[System.Xml.Serialization.XmlIgnore]
		static GeneXus.Utils.GXTypeInfo _typeProps ;
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value ;
			}
		}

		#endregion
		/// <summary>
		/// All four strings start as ""; Purchased keeps its default false, which initialize also
		/// leaves unchanged.
		/// </summary>
		public SdtStoreProduct()
		{
			gxTv_SdtStoreProduct_Localizeddescription = "";

			gxTv_SdtStoreProduct_Localizedtitle = "";

			gxTv_SdtStoreProduct_Localizedpriceasstring = "";

			gxTv_SdtStoreProduct_Identifier = "";

		}

		/// <summary>
		/// Sets the context before initialize resets the strings.
		/// </summary>
		public SdtStoreProduct(GeneXus.Application.IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Declaration

		protected string gxTv_SdtStoreProduct_Localizeddescription ;
		protected string gxTv_SdtStoreProduct_Localizedtitle ;
		protected string gxTv_SdtStoreProduct_Localizedpriceasstring ;
		protected string gxTv_SdtStoreProduct_Identifier ;
		protected bool gxTv_SdtStoreProduct_Purchased ;
		#endregion

		public void initialize()
		{
			gxTv_SdtStoreProduct_Localizeddescription = "";
			gxTv_SdtStoreProduct_Localizedtitle = "";
			gxTv_SdtStoreProduct_Localizedpriceasstring = "";
			gxTv_SdtStoreProduct_Identifier = "";
			return  ;
		}

	}
}
