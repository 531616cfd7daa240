/*
 * Exposes device and app details (identifier, OS name and version, language, device type,
 * platform, app version code and name, application id) as read-only properties of a user type.
 * Each getter reads GX.ClientInformation on every call, so nothing is stored on the instance and
 * there are no setters.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.ServiceModel;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.client{
	[Serializable]
	public class SdtClientInformation : GxUserType, IGxExternalObject
	{
		public SdtClientInformation( )
		{
		}

		public SdtClientInformation(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			// The mapper is created empty and nothing in this class adds to it, so every name maps
			// to null.
			return (string)mapper[value]; ;
		}

		#endregion

		#region Properties

		public string gxTpr_Id
		{
			get {
				return GX.ClientInformation.Id;
			}
		}

		public string gxTpr_Osname
		{
			get {
				return GX.ClientInformation.OSName;
			}
		}

		public string gxTpr_Osversion
		{
			get {
				return GX.ClientInformation.OSVersion;
			}
		}

		public string gxTpr_Language
		{
			get {
				return GX.ClientInformation.Language;
			}
		}

		public short gxTpr_Devicetype
		{
			get {
				return GX.ClientInformation.DeviceType;
			}
		}

		public string gxTpr_Platformname
		{
			get {
				return GX.ClientInformation.PlatformName;
			}
		}

		public string gxTpr_Appversioncode
		{
			get {
				return GX.ClientInformation.AppVersionCode;
			}
		}

		public string gxTpr_Appversionname
		{
			get {
				return GX.ClientInformation.AppVersionName;
			}
		}

		public string gxTpr_Applicationid
		{
			get {
				return GX.ClientInformation.ApplicationId;
			}
		}

		#endregion

		#region IGxExternalObject
		/// <summary>
		/// Holds no wrapped object: reads return null and assignments are discarded.
		/// </summary>
		public object ExternalInstance
		{
			get { return null; }
			set { }
		}

		#endregion

		#region Declaration
		/// <summary>
		/// _typeProps is static, so setting TypeInfo on one instance changes it for all instances.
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
		}
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps = new GXTypeInfo();

		#endregion
	}
}
