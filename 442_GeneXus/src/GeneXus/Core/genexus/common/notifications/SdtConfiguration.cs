/*
 * Holds a serializable configuration record: an application id, a list of name/value properties,
 * and nested Debug and Advanced sections, with a REST wrapper exposing the same members as a data
 * contract. Each value lives in a backing field. Setters, and the getters of child objects, call
 * SetDirty and clear that child's null flag. Child objects are created with the record's context
 * on first read. The wrapper reads and writes through the wrapped record and hands back null for
 * any child whose ShouldSerialize check fails, so it can be left out of the output.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using GeneXus;
using GeneXus.Application;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using System.ServiceModel.Channels;
using System.Dynamic;
namespace GeneXus.Core.genexus.common.notifications
{
   [XmlRoot(ElementName="Configuration")]
   [XmlType(TypeName =  "Configuration" , Namespace = "GeneXus" )]
   [Serializable]
	[XmlSerializerFormat]
	public class SdtConfiguration : GxUserType
	{
		/// <summary>
		/// The serializer uses this constructor, which assigns no context and leaves the three null
		/// flags at false, unlike initialize.
		/// </summary>
		public SdtConfiguration( )
		{
			/* Constructor for serialization */
			gxTv_SdtConfiguration_Applicationid = "";

		}

		/// <summary>
		/// Use this constructor in code: initialize sets the id to empty text and flags all three
		/// children as null.
		/// </summary>
		public SdtConfiguration(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

       static Hashtable mapper;
       /// <summary>
       /// Looks the name up in a static table shared by all instances, which is created empty on
       /// first call; any name not in it yields null.
       /// </summary>
       public override string JsonMap(string value)
       {
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

       public override void ToJSON()
       {
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// The backing fields are tested rather than the properties because reading a property
		/// would create an empty child and mark it dirty, which would emit a section nobody set.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ApplicationId", gxTpr_Applicationid, false);

			if ( gxTv_SdtConfiguration_Properties != null )
			{
				AddObjectProperty("Properties", gxTv_SdtConfiguration_Properties, false);
			}
			if ( gxTv_SdtConfiguration_Debug != null )
			{
				AddObjectProperty("Debug", gxTv_SdtConfiguration_Debug, false);
			}
			if ( gxTv_SdtConfiguration_Advanced != null )
			{
				AddObjectProperty("Advanced", gxTv_SdtConfiguration_Advanced, false);
			}
			return;
		}


		[  SoapElement( ElementName = "ApplicationId" )]
		[  XmlElement( ElementName = "ApplicationId"   )]
		public string gxTpr_Applicationid
		{
			get { 
				return gxTv_SdtConfiguration_Applicationid; 
			}
			set { 
				gxTv_SdtConfiguration_Applicationid = value;
				SetDirty("Applicationid");
			}
		}

		/// <summary>
		/// XML-facing view of the list: reading creates the collection if needed without marking it
		/// dirty or clearing its null flag, and writing clears the flag without marking it dirty.
		/// </summary>
		[  SoapElement( ElementName = "Properties" )]
		[  XmlArray( ElementName = "Properties"  )]
		[  XmlArrayItemAttribute( ElementName= "Item"  , IsNullable=false )]
		public GXBaseCollection<GeneXus.Core.genexus.common.notifications.SdtConfigurationProperty> gxTpr_Properties_GXBaseCollection
		{
			get {
				if ( gxTv_SdtConfiguration_Properties == null )
				{
					gxTv_SdtConfiguration_Properties = new GXBaseCollection<GeneXus.Core.genexus.common.notifications.SdtConfigurationProperty>(context, "ConfigurationProperty", "");
				}
				return gxTv_SdtConfiguration_Properties;
			}
			set {
				gxTv_SdtConfiguration_Properties_N = false;
				gxTv_SdtConfiguration_Properties = value;
			}
		}

		/// <summary>
		/// Code-facing view of the same field: every read clears the null flag and marks Properties
		/// dirty, even when the caller only inspects the list.
		/// </summary>
		[  SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<GeneXus.Core.genexus.common.notifications.SdtConfigurationProperty> gxTpr_Properties
		{
			get {
				if ( gxTv_SdtConfiguration_Properties == null )
				{
					gxTv_SdtConfiguration_Properties = new GXBaseCollection<GeneXus.Core.genexus.common.notifications.SdtConfigurationProperty>(context, "ConfigurationProperty", "");
				}
				gxTv_SdtConfiguration_Properties_N = false;
				SetDirty("Properties");
				return gxTv_SdtConfiguration_Properties;
			}
			set {
				gxTv_SdtConfiguration_Properties_N = false;
				gxTv_SdtConfiguration_Properties = value;
			SetDirty("Properties");
			}
		}

		/// <summary>
		/// Dropping the reference as well as setting the flag is what keeps ToJSON and the REST
		/// wrapper from emitting the list afterwards.
		/// </summary>
		public void gxTv_SdtConfiguration_Properties_SetNull()
		{
			gxTv_SdtConfiguration_Properties_N = true;
			gxTv_SdtConfiguration_Properties = null;
		}

		/// <summary>
		/// Checks only the reference, not the null flag, so a list created by a read reports as not
		/// null.
		/// </summary>
		public bool gxTv_SdtConfiguration_Properties_IsNull()
		{
			return (gxTv_SdtConfiguration_Properties==null) ;
		}

		/// <summary>
		/// An empty list counts as absent here, so the REST wrapper omits it: zero items gives
		/// false, one or more gives true.
		/// </summary>
		public bool ShouldSerializegxTpr_Properties_GXBaseCollection_Json()
		{
			return gxTv_SdtConfiguration_Properties != null && gxTv_SdtConfiguration_Properties.Count > 0;
		}
		[  SoapElement( ElementName = "Debug" )]
		[  XmlElement( ElementName = "Debug"   )]
		public GeneXus.Core.genexus.common.notifications.SdtConfiguration_Debug gxTpr_Debug
		{
			// A first read builds the Debug section with this record's context, so reading a
			// default record creates the section and marks it dirty.
			get { 
				if ( gxTv_SdtConfiguration_Debug == null )
				{
					gxTv_SdtConfiguration_Debug = new GeneXus.Core.genexus.common.notifications.SdtConfiguration_Debug(context);
				}
				gxTv_SdtConfiguration_Debug_N = false;
				SetDirty("Debug");
				return gxTv_SdtConfiguration_Debug; 
			}
			set {
				gxTv_SdtConfiguration_Debug_N = false;
				gxTv_SdtConfiguration_Debug = value;
				SetDirty("Debug");
			}
		}

		public void gxTv_SdtConfiguration_Debug_SetNull()
		{
			gxTv_SdtConfiguration_Debug_N = true;
			gxTv_SdtConfiguration_Debug = null;
		}

		public bool gxTv_SdtConfiguration_Debug_IsNull()
		{
			return (gxTv_SdtConfiguration_Debug==null) ;
		}

		/// <summary>
		/// The child's ShouldSerializeSdtJson returns true in its own class, so in practice this
		/// only tests that the section exists.
		/// </summary>
		public bool ShouldSerializegxTpr_Debug_Json()
		{
			return gxTv_SdtConfiguration_Debug != null && gxTv_SdtConfiguration_Debug.ShouldSerializeSdtJson();
		}
		[  SoapElement( ElementName = "Advanced" )]
		[  XmlElement( ElementName = "Advanced"   )]
		public GeneXus.Core.genexus.common.notifications.SdtConfiguration_Advanced gxTpr_Advanced
		{
			get { 
				if ( gxTv_SdtConfiguration_Advanced == null )
				{
					gxTv_SdtConfiguration_Advanced = new GeneXus.Core.genexus.common.notifications.SdtConfiguration_Advanced(context);
				}
				gxTv_SdtConfiguration_Advanced_N = false;
				SetDirty("Advanced");
				return gxTv_SdtConfiguration_Advanced; 
			}
			set {
				gxTv_SdtConfiguration_Advanced_N = false;
				gxTv_SdtConfiguration_Advanced = value;
				SetDirty("Advanced");
			}
		}

		public void gxTv_SdtConfiguration_Advanced_SetNull()
		{
			gxTv_SdtConfiguration_Advanced_N = true;
			gxTv_SdtConfiguration_Advanced = null;
		}

		public bool gxTv_SdtConfiguration_Advanced_IsNull()
		{
			return (gxTv_SdtConfiguration_Advanced==null) ;
		}

		public bool ShouldSerializegxTpr_Advanced_Json()
		{
			return gxTv_SdtConfiguration_Advanced != null && gxTv_SdtConfiguration_Advanced.ShouldSerializeSdtJson();
		}
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		/// <summary>
		/// The backing field is static, so setting TypeInfo on one instance changes it for every
		/// SdtConfiguration.
		/// </summary>
		protected override GXTypeInfo TypeInfo {
			get {
				return _typeProps ;
			}
			set { 
				_typeProps = value ;
			}
		}

		public void initialize()
		{
			gxTv_SdtConfiguration_Applicationid = "";
			gxTv_SdtConfiguration_Properties_N = true;
			gxTv_SdtConfiguration_Debug_N = true;
			gxTv_SdtConfiguration_Advanced_N = true;
			return  ;
		}



		#region GxUnknownFields

		/// <summary>
		/// A true flag means the matching child is treated as null; the setters and child getters
		/// reset it to false.
		/// </summary>
		protected bool gxTv_SdtConfiguration_Properties_N;
		protected bool gxTv_SdtConfiguration_Debug_N;
		protected bool gxTv_SdtConfiguration_Advanced_N;
		#endregion

		#region Static type variables
     [XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps ;
		#endregion
		#region Storage Variables

		protected string gxTv_SdtConfiguration_Applicationid;
		/// <summary>
		/// Children start as null and are created only on first read or on assignment.
		/// </summary>
		protected GXBaseCollection<GeneXus.Core.genexus.common.notifications.SdtConfigurationProperty> gxTv_SdtConfiguration_Properties = null;
		protected GeneXus.Core.genexus.common.notifications.SdtConfiguration_Debug gxTv_SdtConfiguration_Debug = null;
		protected GeneXus.Core.genexus.common.notifications.SdtConfiguration_Advanced gxTv_SdtConfiguration_Advanced = null;
		#endregion
	}
   /// <summary>
   /// REST view over one SdtConfiguration; its members are emitted in the Order values given,
   /// ApplicationId first.
   /// </summary>
   [DataContractAttribute(Name="Configuration" , Namespace="GeneXus" )]
   [GxJsonSerialization("default")]
   public class SdtConfiguration_RESTInterface : GxGenericCollectionItem<SdtConfiguration>, System.Web.SessionState.IRequiresSessionState
   {
	  public SdtConfiguration_RESTInterface( ) : base()
	  {	
	  }

	  public SdtConfiguration_RESTInterface( SdtConfiguration psdt ) : base(psdt)
	  {	
	  }

      [DataMember( Name = "ApplicationId" , Order = 0 )]
      public  string gxTpr_Applicationid
      {
         get { 
            // Trailing blanks are removed only on the way out; the setter stores the value
            // unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Applicationid);
         }

         set { 
            sdt.gxTpr_Applicationid = value;
         }

      }

      [DataMember( Name = "Properties", Order = 1, EmitDefaultValue = false)]
      public GxGenericCollection<GeneXus.Core.genexus.common.notifications.SdtConfigurationProperty_RESTInterface> gxTpr_Properties 
      {
         get {
            // Builds a new wrapper collection from the record's list on each read; going through
            // gxTpr_Properties also marks Properties dirty.
            if (sdt.ShouldSerializegxTpr_Properties_GXBaseCollection_Json()) return new  GxGenericCollection<GeneXus.Core.genexus.common.notifications.SdtConfigurationProperty_RESTInterface>(sdt.gxTpr_Properties);
				else return null;
         }
         set {
            // Copies the incoming items into the record's list, creating it if absent; a null
            // value is dereferenced and throws.
            value.LoadCollection( sdt.gxTpr_Properties);
         }
      }

      [DataMember( Name = "Debug", Order = 2, EmitDefaultValue = false)]
      public  GeneXus.Core.genexus.common.notifications.SdtConfiguration_Debug_RESTInterface gxTpr_Debug
      {
         get { 
            if (sdt.ShouldSerializegxTpr_Debug_Json())  return new  GeneXus.Core.genexus.common.notifications.SdtConfiguration_Debug_RESTInterface(sdt.gxTpr_Debug);
			else return null;
         }

         set { 
            // Stores the incoming wrapper's own object, so the record and the wrapper share one
            // Debug instance.
            sdt.gxTpr_Debug = value.sdt;
         }
      }
      [DataMember( Name = "Advanced", Order = 3, EmitDefaultValue = false)]
      public  GeneXus.Core.genexus.common.notifications.SdtConfiguration_Advanced_RESTInterface gxTpr_Advanced
      {
         get { 
            if (sdt.ShouldSerializegxTpr_Advanced_Json())  return new  GeneXus.Core.genexus.common.notifications.SdtConfiguration_Advanced_RESTInterface(sdt.gxTpr_Advanced);
			else return null;
         }

         set { 
            sdt.gxTpr_Advanced = value.sdt;
         }
      }
      public SdtConfiguration sdt
      {
         get { 
             return (SdtConfiguration)Sdt;
         }

         set { 
             Sdt = value;
         }
      }

      /// <summary>
      /// Runs before the data-contract setters, which all dereference sdt; the record created here
      /// uses the parameterless constructor and so has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
      if (sdt == null)
      {
         sdt = new SdtConfiguration() ;
      }
      }
   }
}
