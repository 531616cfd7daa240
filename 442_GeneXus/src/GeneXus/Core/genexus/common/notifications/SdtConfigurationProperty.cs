/*
 * Holds one name/value pair of the configuration's property list, with a REST wrapper exposing
 * both strings as data-contract members. Setters store the value and call SetDirty with the
 * field's name. ToJSON writes both fields every time, whether or not they were set. The wrapper
 * passes writes straight to the wrapped object, and trims trailing blanks from the strings it
 * hands out.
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
   [XmlRoot(ElementName="ConfigurationProperty")]
   [XmlType(TypeName =  "ConfigurationProperty" , Namespace = "GeneXus" )]
   [Serializable]
	[XmlSerializerFormat]
	public class SdtConfigurationProperty : GxUserType
	{
		/// <summary>
		/// The serializer's path: both strings start as empty text so they are never null, but no
		/// context is assigned.
		/// </summary>
		public SdtConfigurationProperty( )
		{
			/* Constructor for serialization */
			gxTv_SdtConfigurationProperty_Propertyname = "";
			gxTv_SdtConfigurationProperty_Propertyvalue = "";

		}

		/// <summary>
		/// Both strings start as empty text through initialize.
		/// </summary>
		public SdtConfigurationProperty(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

       static Hashtable mapper;
       /// <summary>
       /// Looks the name up in a static table shared by all instances, created empty on first call;
       /// a missing name yields null.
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
		/// There is no null check or emptiness check, so an unset pair is written as two empty
		/// strings.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("PropertyName", gxTpr_Propertyname, false);
			AddObjectProperty("PropertyValue", gxTpr_Propertyvalue, false);
			return;
		}


		[  SoapElement( ElementName = "PropertyName" )]
		[  XmlElement( ElementName = "PropertyName"   )]
		public string gxTpr_Propertyname
		{
			get { 
				return gxTv_SdtConfigurationProperty_Propertyname; 
			}
			set { 
				gxTv_SdtConfigurationProperty_Propertyname = value;
				SetDirty("Propertyname");
			}
		}

		[  SoapElement( ElementName = "PropertyValue" )]
		[  XmlElement( ElementName = "PropertyValue"   )]
		public string gxTpr_Propertyvalue
		{
			get { 
				return gxTv_SdtConfigurationProperty_Propertyvalue; 
			}
			set { 
				gxTv_SdtConfigurationProperty_Propertyvalue = value;
				SetDirty("Propertyvalue");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		/// <summary>
		/// The backing field is static, so setting TypeInfo changes it for every instance of this
		/// class.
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
			gxTv_SdtConfigurationProperty_Propertyname = "";
			gxTv_SdtConfigurationProperty_Propertyvalue = "";
			return  ;
		}



		#region Static type variables
     [XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps ;
		#endregion
		#region Storage Variables

		protected string gxTv_SdtConfigurationProperty_Propertyname;
		protected string gxTv_SdtConfigurationProperty_Propertyvalue;
		#endregion
	}
   /// <summary>
   /// REST view over one pair; the name is emitted before the value.
   /// </summary>
   [DataContractAttribute(Name="ConfigurationProperty" , Namespace="GeneXus" )]
   [GxJsonSerialization("default")]
   public class SdtConfigurationProperty_RESTInterface : GxGenericCollectionItem<SdtConfigurationProperty>, System.Web.SessionState.IRequiresSessionState
   {
	  public SdtConfigurationProperty_RESTInterface( ) : base()
	  {	
	  }

	  public SdtConfigurationProperty_RESTInterface( SdtConfigurationProperty psdt ) : base(psdt)
	  {	
	  }

      [DataMember( Name = "PropertyName", Order = 0 )]
      public  string gxTpr_Propertyname
      {
         get { 
            // For example, a stored "host  " comes out as "host", while the record itself keeps
            // the blanks.
            return StringUtil.RTrim( sdt.gxTpr_Propertyname);
         }

         set { 
            sdt.gxTpr_Propertyname = value;
         }

      }

      [DataMember( Name = "PropertyValue", Order = 1 )]
      public  string gxTpr_Propertyvalue
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Propertyvalue);
         }

         set { 
            // Stored as given, with no trimming or null check.
            sdt.gxTpr_Propertyvalue = value;
         }

      }

      public SdtConfigurationProperty sdt
      {
         get { 
             return (SdtConfigurationProperty)Sdt;
         }

         set { 
             Sdt = value;
         }
      }

      /// <summary>
      /// Runs before the setters, which dereference sdt, so deserialized input always has a record
      /// to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
      if (sdt == null)
      {
         sdt = new SdtConfigurationProperty() ;
      }
      }
   }
}
