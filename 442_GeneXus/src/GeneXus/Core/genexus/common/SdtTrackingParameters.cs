/*
 * Holds location-tracking settings: a change interval, a distance, an action name with its time
 * interval, an accuracy and a foreground-service switch. Each setter stores the value and marks
 * the member dirty under its own name; getters only return the field. JSON output always writes
 * all six members, zeros and empty text included, because ToJSON adds them without checks and
 * ShouldSerializeSdtJson always returns true.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.ServiceModel;
using System.Reflection;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.common{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="TrackingParameters")]
	[XmlType(TypeName="TrackingParameters" , Namespace="GeneXus" )]
	[Serializable]
	public class SdtTrackingParameters : GxUserType
	{
		public SdtTrackingParameters( )
		{
			// Action starts as an empty string rather than null; the int fields start at 0 and the
			// bool at false by default.
			gxTv_SdtTrackingParameters_Action = "";
			;
		}

		public SdtTrackingParameters(IGxContext context)
		{
			this.context = context;	
			// initialize repeats the empty-Action setup for instances built with a context.
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// mapper starts empty and this class never fills it, so each lookup returns null.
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
			// Members are written in this fixed order under their JSON names. For example, a
			// default instance gives ChangesInterval 0, Distance 0, Action "", ActionTimeInterval
			// 0, Accuracy 0 and UseForegroundService false.
			AddObjectProperty("ChangesInterval", gxTpr_Changesinterval, false);
			AddObjectProperty("Distance", gxTpr_Distance, false);
			AddObjectProperty("Action", gxTpr_Action, false);
			AddObjectProperty("ActionTimeInterval", gxTpr_Actiontimeinterval, false);
			AddObjectProperty("Accuracy", gxTpr_Accuracy, false);
			AddObjectProperty("UseForegroundService", gxTpr_Useforegroundservice, false);
			return;
		}
		#endregion

		#region Properties

		[  SoapElement( ElementName = "ChangesInterval" )]
		[  XmlElement( ElementName = "ChangesInterval"   )]
		public int gxTpr_Changesinterval
		{
			get { 
				return gxTv_SdtTrackingParameters_Changesinterval; 
			}
			set { 
				gxTv_SdtTrackingParameters_Changesinterval = value;
				// Dirty names use the property's own casing, such as Changesinterval, not the JSON
				// name ChangesInterval.
				SetDirty("Changesinterval");
			}
		}

		[  SoapElement( ElementName = "Distance" )]
		[  XmlElement( ElementName = "Distance"   )]
		public int gxTpr_Distance
		{
			get { 
				return gxTv_SdtTrackingParameters_Distance; 
			}
			set { 
				gxTv_SdtTrackingParameters_Distance = value;
				SetDirty("Distance");
			}
		}

		[  SoapElement( ElementName = "Action" )]
		[  XmlElement( ElementName = "Action"   )]
		public string gxTpr_Action
		{
			get { 
				return gxTv_SdtTrackingParameters_Action; 
			}
			set { 
				gxTv_SdtTrackingParameters_Action = value;
				SetDirty("Action");
			}
		}

		[  SoapElement( ElementName = "ActionTimeInterval" )]
		[  XmlElement( ElementName = "ActionTimeInterval"   )]
		public int gxTpr_Actiontimeinterval
		{
			get { 
				return gxTv_SdtTrackingParameters_Actiontimeinterval; 
			}
			set { 
				gxTv_SdtTrackingParameters_Actiontimeinterval = value;
				SetDirty("Actiontimeinterval");
			}
		}

		[  SoapElement( ElementName = "Accuracy" )]
		[  XmlElement( ElementName = "Accuracy"   )]
		public int gxTpr_Accuracy
		{
			get { 
				return gxTv_SdtTrackingParameters_Accuracy; 
			}
			set { 
				gxTv_SdtTrackingParameters_Accuracy = value;
				SetDirty("Accuracy");
			}
		}

		[  SoapElement( ElementName = "UseForegroundService" )]
		[  XmlElement( ElementName = "UseForegroundService"   )]
		public bool gxTpr_Useforegroundservice
		{
			get { 
				return gxTv_SdtTrackingParameters_Useforegroundservice; 
			}
			set { 
				gxTv_SdtTrackingParameters_Useforegroundservice = value;
				SetDirty("Useforegroundservice");
			}
		}

		/// <summary>
		/// Always true, so this type is serialized even when every member holds its default.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return  true ;
		}

		#endregion

		#region Declaration
		/// <summary>
		/// _typeProps is static, so a value set through any instance applies to every instance.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}

			set {
				_typeProps = value;
			}

		}

		public void initialize()
		{
			gxTv_SdtTrackingParameters_Action = "";
			;
		}
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps = new GXTypeInfo();

		#endregion

		#region Declaration
		protected int gxTv_SdtTrackingParameters_Changesinterval;
		protected int gxTv_SdtTrackingParameters_Distance;
		protected string gxTv_SdtTrackingParameters_Action;
		protected int gxTv_SdtTrackingParameters_Actiontimeinterval;
		protected int gxTv_SdtTrackingParameters_Accuracy;
		protected bool gxTv_SdtTrackingParameters_Useforegroundservice;

		#endregion
	}
}
