/*
 * Models a remote notification event with a Name, a short Execution value and an optional
 * collection of name/value Parameters. ToJSON always adds Name and Execution but adds Parameters
 * only when that collection exists. The property getter creates the collection lazily, so simply
 * reading gxTpr_Parameters makes it appear in later JSON output. A separate short flag tracks
 * whether Parameters was set to null: SetNull sets it to 1 and drops the collection, and the
 * setter clears it to 0.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.sd.notifications
{
	[XmlRoot(ElementName="RemoteNotification.Event")]
	[XmlType(TypeName="RemoteNotification.Event" , Namespace="GeneXus" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtRemoteNotification_Event : GxUserType
	{
		public SdtRemoteNotification_Event()
		{
			gxTv_SdtRemoteNotification_Event_Name = "";

		}

		public SdtRemoteNotification_Event( IGxContext context )
		{
			this.context = context;
			initialize();
		}


		private static System.Collections.Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		public override void ToJSON(bool includeState)
		{

			AddObjectProperty("Name", gxTpr_Name, false);


			AddObjectProperty("Execution", gxTpr_Execution, false);


			// An event whose Parameters was never read or assigned omits the key. A collection
			// that was created but is empty is still added.
			if (gxTv_SdtRemoteNotification_Event_Parameters != null)
			{

				AddObjectProperty("Parameters", gxTv_SdtRemoteNotification_Event_Parameters, false);
			}
			return  ;
		}
		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name"   )]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtRemoteNotification_Event_Name; 
			}
			set {
				gxTv_SdtRemoteNotification_Event_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName="Execution" )]
		[XmlElement(ElementName="Execution"   )]
		public short gxTpr_Execution
		{
			get { 
				return gxTv_SdtRemoteNotification_Event_Execution; 
			}
			set {
				gxTv_SdtRemoteNotification_Event_Execution = value;
				SetDirty("Execution");
			}
		}

		[SoapElement(ElementName="Parameters" )]
		[XmlArray(ElementName="Parameters"   )]
		[XmlArrayItem(ElementName="Parameter" , IsNullable=false )]
		public GXBaseCollection<SdtRemoteNotification_Event_Parameter> gxTpr_Parameters
		{
			get {
				// Creates an empty collection on first access, so callers never get null, but from
				// then on the event counts as having Parameters.
				if ( gxTv_SdtRemoteNotification_Event_Parameters == null )
				{
					gxTv_SdtRemoteNotification_Event_Parameters = new GXBaseCollection<SdtRemoteNotification_Event_Parameter>( context, "RemoteNotification.Event.Parameter", "");
				}
				return gxTv_SdtRemoteNotification_Event_Parameters;
			}
			set {
				if ( gxTv_SdtRemoteNotification_Event_Parameters == null )
				{
					gxTv_SdtRemoteNotification_Event_Parameters = new GXBaseCollection<SdtRemoteNotification_Event_Parameter>( context, "RemoteNotification.Event.Parameter", "");
				}
				// Assigning clears the null flag to 0 before storing the new collection and
				// marking it dirty.
				gxTv_SdtRemoteNotification_Event_Parameters_N = 0;
				gxTv_SdtRemoteNotification_Event_Parameters = value;
				SetDirty("Parameters");
			}
		}
		public void gxTv_SdtRemoteNotification_Event_Parameters_SetNull()
		{
			gxTv_SdtRemoteNotification_Event_Parameters_N = 1;
			gxTv_SdtRemoteNotification_Event_Parameters = null;
		}

		public bool gxTv_SdtRemoteNotification_Event_Parameters_IsNull()
		{
			// This checks the collection field itself, not the null flag.
			if (gxTv_SdtRemoteNotification_Event_Parameters == null) {
				return true ;
			}
			return false ;
		}
		public bool ShouldSerializegxTpr_Parameters_GxSimpleCollection_Json()
		{

			// The REST wrapper uses this check to decide whether to send Parameters. A null
			// collection or one with Count 0 gives false, and Count 2 gives true.
			return (gxTv_SdtRemoteNotification_Event_Parameters != null && gxTv_SdtRemoteNotification_Event_Parameters.Count>0);
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		

		public void initialize()
		{
			gxTv_SdtRemoteNotification_Event_Name = "";

			// initialize sets the null flag to 1 but leaves the collection field null and
			// Execution at 0.
			gxTv_SdtRemoteNotification_Event_Parameters_N = 1;
			return  ;
		}



		protected string gxTv_SdtRemoteNotification_Event_Name;
		 

		protected short gxTv_SdtRemoteNotification_Event_Execution;
		 

		protected short gxTv_SdtRemoteNotification_Event_Parameters_N;

		protected GXBaseCollection<SdtRemoteNotification_Event_Parameter>	gxTv_SdtRemoteNotification_Event_Parameters=null ;
   
	}

}
