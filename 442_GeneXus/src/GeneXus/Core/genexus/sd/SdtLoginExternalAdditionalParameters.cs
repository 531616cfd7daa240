/*
 * Describes the extra parameters of an external login as a serializable user type, with a REST
 * wrapper over it. The parameters are a repository, an authentication type name, a two-factor
 * flag, an OTP step and a list of id/value properties. The properties list is the only member with
 * null handling: its field starts null, the getter creates an empty collection on first read,
 * SetNull clears it, and a separate _N flag records the null state. ToJSON and the wrapper both
 * leave the list out when there is nothing to send, though they test this differently. Each
 * wrapper member reads and writes the wrapped object through sdt.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Core.genexus.sd{
[XmlRoot(ElementName="LoginExternalAdditionalParameters")]
[XmlType(TypeName="LoginExternalAdditionalParameters" , Namespace="GeneXus" )]
[Serializable]
[XmlSerializerFormat]
public class SdtLoginExternalAdditionalParameters : GxUserType
{
   private static System.Collections.Hashtable mapper;
   [XmlIgnore]
   [SoapIgnore]
   private static GXTypeInfo _typeProps ;
   protected string gxTv_SdtLoginExternalAdditionalParameters_Repository ;
   protected string gxTv_SdtLoginExternalAdditionalParameters_Authenticationtypename ;
   protected bool gxTv_SdtLoginExternalAdditionalParameters_Usetwofactorauthentication ;
   protected short gxTv_SdtLoginExternalAdditionalParameters_Otpstep ;
   protected GXBaseCollection<SdtLoginExternalAdditionalParameters_Property>  gxTv_SdtLoginExternalAdditionalParameters_Properties=null ;
   /// <summary>
   /// Set true by initialize and SetNull and false by the setter. The getter's on-demand creation
   /// does not change it, and IsNull ignores it.
   /// </summary>
   protected bool gxTv_SdtLoginExternalAdditionalParameters_Properties_N ;

   /// <summary>
   /// Sets only the two strings; the flag stays false and the list stays null until first read.
   /// </summary>
   public SdtLoginExternalAdditionalParameters( )
   {
      /* Constructor for serialization */
      gxTv_SdtLoginExternalAdditionalParameters_Repository = "";
      gxTv_SdtLoginExternalAdditionalParameters_Authenticationtypename = "";
   }

   public SdtLoginExternalAdditionalParameters(IGxContext context)
   {
      this.context = context;
      initialize();
   }

   /// <summary>
   /// Private and never filled here, so JsonMap returns null for every key.
   /// </summary>
   public override string JsonMap( string value )
   {
      if ( mapper == null )
      {
         mapper = new System.Collections.Hashtable();
      }
      return (string)mapper[value] ;
   }

   public override void ToJSON ()
   {
      ToJSON( true) ;
      return;
   }

   public override void ToJSON(bool includeState)
   {
      AddObjectProperty("Repository", gxTpr_Repository, false);
      AddObjectProperty("AuthenticationTypeName", gxTpr_Authenticationtypename, false);
      AddObjectProperty("UseTwoFactorAuthentication", gxTpr_Usetwofactorauthentication, false);
      AddObjectProperty("OTPStep", gxTpr_Otpstep, false);
      // Reads the field, not the getter, so building JSON never creates the list; a list that
      // exists but is empty is still written.
      if ( gxTv_SdtLoginExternalAdditionalParameters_Properties != null )
      {
         AddObjectProperty("Properties", gxTv_SdtLoginExternalAdditionalParameters_Properties, false);
      }
      return;
   }

   [SoapElement(ElementName="Repository")]
   [XmlElement(ElementName="Repository")]
   public string gxTpr_Repository
   {
      get {
         return gxTv_SdtLoginExternalAdditionalParameters_Repository ;
      }

      set {
         gxTv_SdtLoginExternalAdditionalParameters_Repository = value;
         SetDirty("Repository");
      }
   }

   [SoapElement(ElementName="AuthenticationTypeName")]
   [XmlElement(ElementName="AuthenticationTypeName")]
   public string gxTpr_Authenticationtypename
   {
      get {
         return gxTv_SdtLoginExternalAdditionalParameters_Authenticationtypename ;
      }

      set {
         gxTv_SdtLoginExternalAdditionalParameters_Authenticationtypename = value;
         SetDirty("Authenticationtypename");
      }
   }

   [SoapElement(ElementName="UseTwoFactorAuthentication")]
   [XmlElement(ElementName="UseTwoFactorAuthentication")]
   public bool gxTpr_Usetwofactorauthentication
   {
      get {
         return gxTv_SdtLoginExternalAdditionalParameters_Usetwofactorauthentication ;
      }

      set {
         gxTv_SdtLoginExternalAdditionalParameters_Usetwofactorauthentication = value;
         SetDirty("Usetwofactorauthentication");
      }
   }

   [SoapElement(ElementName="OTPStep")]
   [XmlElement(ElementName="OTPStep")]
   public short gxTpr_Otpstep
   {
      get {
         return gxTv_SdtLoginExternalAdditionalParameters_Otpstep ;
      }

      set {
         gxTv_SdtLoginExternalAdditionalParameters_Otpstep = value;
         SetDirty("Otpstep");
      }
   }

   /// <summary>
   /// In XML the list is a Properties element with one Property child per item.
   /// </summary>
   [SoapElement(ElementName="Properties")]
   [XmlArray(ElementName="Properties")]
   [XmlArrayItemAttribute(ElementName="Property" , IsNullable=false )]
   public GXBaseCollection<SdtLoginExternalAdditionalParameters_Property> gxTpr_Properties
   {
      get {
         // Creates the list on first read under the element type name
         // LoginExternalAdditionalParameters.Property, so callers can add items without a null
         // check.
         if ( gxTv_SdtLoginExternalAdditionalParameters_Properties == null )
         {
            gxTv_SdtLoginExternalAdditionalParameters_Properties = new GXBaseCollection<SdtLoginExternalAdditionalParameters_Property>( context, "LoginExternalAdditionalParameters.Property", "");
         }
         // Runs on every read, including one that only inspects the list.
         SetDirty("Properties");
         return gxTv_SdtLoginExternalAdditionalParameters_Properties ;
      }

      set {
         gxTv_SdtLoginExternalAdditionalParameters_Properties_N = false;
         gxTv_SdtLoginExternalAdditionalParameters_Properties = value;
         SetDirty("Properties");
      }
   }

   /// <summary>
   /// Sets both the flag and the field, so a later read through gxTpr_Properties creates a fresh
   /// empty list.
   /// </summary>
   public  void gxTv_SdtLoginExternalAdditionalParameters_Properties_SetNull( )
   {
      gxTv_SdtLoginExternalAdditionalParameters_Properties_N = true;
      gxTv_SdtLoginExternalAdditionalParameters_Properties = null;
   }

   /// <summary>
   /// Tests only the field, so a list that has been read and is empty is not null.
   /// </summary>
   public bool gxTv_SdtLoginExternalAdditionalParameters_Properties_IsNull( )
   {
      return (gxTv_SdtLoginExternalAdditionalParameters_Properties==null) ;
   }

   /// <summary>
   /// Requires at least one item, unlike ToJSON: an empty list counts as nothing to send.
   /// </summary>
   public bool ShouldSerializegxTpr_Properties_GxSimpleCollection_Json()
   {
      return ((gxTv_SdtLoginExternalAdditionalParameters_Properties!=null) && (gxTv_SdtLoginExternalAdditionalParameters_Properties.Count>0));

   }


   public override bool ShouldSerializeSdtJson()
   {
      return true;
   }

   protected override GXTypeInfo TypeInfo
   {
      get {
         return _typeProps ;
      }

      set {
         _typeProps = value ;
      }
   }

   public  void initialize( )
   {
      gxTv_SdtLoginExternalAdditionalParameters_Repository = "";
      gxTv_SdtLoginExternalAdditionalParameters_Authenticationtypename = "";
      // Puts the list in the null state; the collection itself is still created only when first
      // read.
      gxTv_SdtLoginExternalAdditionalParameters_Properties_N = true;
      return  ;
   }

}
#region Rest interface
[DataContract(Name = @"LoginExternalAdditionalParameters", Namespace = "GeneXus")]
[GxJsonSerialization("default")]
public class SdtLoginExternalAdditionalParameters_RESTInterface : GxGenericCollectionItem<SdtLoginExternalAdditionalParameters>, System.Web.SessionState.IRequiresSessionState
{
   public SdtLoginExternalAdditionalParameters_RESTInterface( ) : base()
   {
   }

   public SdtLoginExternalAdditionalParameters_RESTInterface( SdtLoginExternalAdditionalParameters psdt ) : base(psdt)
   {
   }

   #region Metodos -  WCF
   #endregion
   #region Properties

   [DataMember(Name="Repository", Order=0)]
   public  string gxTpr_Repository
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Repository);
      }

      set {
         sdt.gxTpr_Repository = value;
      }
   }

   [DataMember(Name="AuthenticationTypeName", Order=1)]
   public  string gxTpr_Authenticationtypename
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Authenticationtypename);
      }

      set {
         sdt.gxTpr_Authenticationtypename = value;
      }
   }

   [DataMember(Name="UseTwoFactorAuthentication", Order=2)]
   public bool gxTpr_Usetwofactorauthentication
   {
      get {
         return sdt.gxTpr_Usetwofactorauthentication ;
      }

      set {
         sdt.gxTpr_Usetwofactorauthentication = value;
      }
   }

   [DataMember(Name="OTPStep", Order=3)]
   public short gxTpr_Otpstep
   {
      get {
         return sdt.gxTpr_Otpstep ;
      }

      set {
         sdt.gxTpr_Otpstep = value;
      }
   }

   /// <summary>
   /// With EmitDefaultValue false, the null returned for an absent or empty list leaves the
   /// Properties member out of the output.
   /// </summary>
   [DataMember(Name="Properties", Order=4 ,  EmitDefaultValue=false)]
   public GxGenericCollection<SdtLoginExternalAdditionalParameters_Property_RESTInterface> gxTpr_Properties
   {
      get {
         // Builds a new GxGenericCollection from sdt.gxTpr_Properties on each read that has items;
         // that getter call also runs SetDirty.
         if (sdt.ShouldSerializegxTpr_Properties_GxSimpleCollection_Json()) return new GxGenericCollection<SdtLoginExternalAdditionalParameters_Property_RESTInterface>(sdt.gxTpr_Properties) ; else return null;
      }

      set {
         // Loads into the collection returned by the wrapped object's getter, which creates the
         // list when it is missing.
         value.LoadCollection(sdt.gxTpr_Properties);
      }
   }

   #endregion

   public SdtLoginExternalAdditionalParameters sdt
   {
      get {
         return (SdtLoginExternalAdditionalParameters)Sdt ;
      }

      set {
         Sdt = value;
      }
   }

   /// <summary>
   /// The serializer skips constructors, so this supplies an empty wrapped object, built without a
   /// context, before members are written.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtLoginExternalAdditionalParameters() ;
      }
   }
}
#endregion
}
