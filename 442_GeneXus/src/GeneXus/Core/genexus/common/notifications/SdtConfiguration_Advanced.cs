/*
 * Holds the configuration's Advanced section, a single BackCompatibility flag, with a REST wrapper
 * exposing it as a data-contract member. The setter calls SetDirty, and ToJSON always writes the
 * flag. The wrapper passes reads and writes straight through to the wrapped object.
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
   [XmlRoot(ElementName="Configuration.Advanced")]
   [XmlType(TypeName =  "Configuration.Advanced" , Namespace = "GeneXus" )]
   [Serializable]
	[XmlSerializerFormat]
	public class SdtConfiguration_Advanced : GxUserType
	{
		/// <summary>
		/// No field is set here; the flag starts at the bool default, false.
		/// </summary>
		public SdtConfiguration_Advanced( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// initialize sets nothing, so the flag is false until assigned.
		/// </summary>
		public SdtConfiguration_Advanced(IGxContext context)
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

		public override void ToJSON(bool includeState)
		{
			// An unset section still writes BackCompatibility as false, because the flag has no
			// null state.
			AddObjectProperty("BackCompatibility", gxTpr_Backcompatibility, false);
			return;
		}


		[  SoapElement( ElementName = "BackCompatibility" )]
		[  XmlElement( ElementName = "BackCompatibility"   )]
		public bool gxTpr_Backcompatibility
		{
			get { 
				return gxTv_SdtConfiguration_Advanced_Backcompatibility; 
			}
			set { 
				gxTv_SdtConfiguration_Advanced_Backcompatibility = value;
				SetDirty("Backcompatibility");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		/// <summary>
		/// The backing field is static and shared across every instance of this class.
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
			return  ;
		}



		#region Static type variables
     [XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps ;
		#endregion
		#region Storage Variables

		protected bool gxTv_SdtConfiguration_Advanced_Backcompatibility;
		#endregion
	}
   /// <summary>
   /// Because the flag has no EmitDefaultValue setting, the wrapper writes false explicitly.
   /// </summary>
   [DataContractAttribute(Name="Configuration.Advanced" , Namespace="GeneXus" )]
   [GxJsonSerialization("default")]
   public class SdtConfiguration_Advanced_RESTInterface : GxGenericCollectionItem<SdtConfiguration_Advanced>, System.Web.SessionState.IRequiresSessionState
   {
	  public SdtConfiguration_Advanced_RESTInterface( ) : base()
	  {	
	  }

	  public SdtConfiguration_Advanced_RESTInterface( SdtConfiguration_Advanced psdt ) : base(psdt)
	  {	
	  }

      [DataMember( Name = "BackCompatibility", Order = 0 )]
      public  bool gxTpr_Backcompatibility
      {
         get { 
            // A bool needs no trimming, unlike the string members of the sibling wrappers.
            return sdt.gxTpr_Backcompatibility;
         }

         set { 
            sdt.gxTpr_Backcompatibility = value;
         }

      }

      public SdtConfiguration_Advanced sdt
      {
         get { 
             return (SdtConfiguration_Advanced)Sdt;
         }

         set { 
             Sdt = value;
         }
      }

      /// <summary>
      /// Runs before the setter dereferences sdt; the record it creates has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
      if (sdt == null)
      {
         sdt = new SdtConfiguration_Advanced() ;
      }
      }
   }
}
