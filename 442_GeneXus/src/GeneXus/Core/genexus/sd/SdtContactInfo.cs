/*
 * Carries a contact's names, email, phone, company, photo and notes as a serializable user type,
 * paired with a REST wrapper that exposes them as data-contract members. The user type keeps each
 * value in a string field that both constructors start as empty, and every setter stores its value
 * before passing the property name to SetDirty. The wrapper holds no data of its own: each member
 * reads from and writes to the SdtContactInfo returned by sdt, trimming trailing spaces on read.
 * The photo reaches REST clients as a single Photo member that falls back to Photo_GXI when Photo
 * is blank.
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
[XmlRoot(ElementName="ContactInfo")]
[XmlType(TypeName="ContactInfo" , Namespace="GeneXus" )]
[Serializable]
[XmlSerializerFormat]
public class SdtContactInfo : GxUserType
{
   /// <summary>
   /// Private and never filled here, so JsonMap returns null for every key.
   /// </summary>
   private static System.Collections.Hashtable mapper;
   [XmlIgnore]
   [SoapIgnore]
   private static GXTypeInfo _typeProps ;
   protected string gxTv_SdtContactInfo_Displayname ;
   protected string gxTv_SdtContactInfo_Firstname ;
   protected string gxTv_SdtContactInfo_Lastname ;
   protected string gxTv_SdtContactInfo_Email ;
   protected string gxTv_SdtContactInfo_Phone ;
   protected string gxTv_SdtContactInfo_Companyname ;
   protected string gxTv_SdtContactInfo_Photo_gxi ;
   protected string gxTv_SdtContactInfo_Photo ;
   protected string gxTv_SdtContactInfo_Notes ;

   /// <summary>
   /// Sets the fields directly instead of calling initialize, so an instance built by a serializer
   /// holds empty strings, not null, just as the context constructor leaves them.
   /// </summary>
   public SdtContactInfo( )
   {
      /* Constructor for serialization */
      gxTv_SdtContactInfo_Displayname = "";
      gxTv_SdtContactInfo_Firstname = "";
      gxTv_SdtContactInfo_Lastname = "";
      gxTv_SdtContactInfo_Email = "";
      gxTv_SdtContactInfo_Phone = "";
      gxTv_SdtContactInfo_Companyname = "";
      gxTv_SdtContactInfo_Photo = "";
      gxTv_SdtContactInfo_Photo_gxi = "";
      gxTv_SdtContactInfo_Notes = "";
   }

   /// <summary>
   /// The context is stored before initialize runs, and initialize then sets all nine strings to
   /// empty.
   /// </summary>
   public SdtContactInfo(IGxContext context)
   {
      this.context = context;
      initialize();
   }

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

   /// <summary>
   /// includeState is not read; both overloads write all nine values, Photo_GXI included, through
   /// the public getters.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      AddObjectProperty("DisplayName", gxTpr_Displayname, false);
      AddObjectProperty("FirstName", gxTpr_Firstname, false);
      AddObjectProperty("LastName", gxTpr_Lastname, false);
      AddObjectProperty("EMail", gxTpr_Email, false);
      AddObjectProperty("Phone", gxTpr_Phone, false);
      AddObjectProperty("CompanyName", gxTpr_Companyname, false);
      AddObjectProperty("Photo", gxTpr_Photo, false);
      AddObjectProperty("Photo_GXI", gxTpr_Photo_gxi, false);
      AddObjectProperty("Notes", gxTpr_Notes, false);
      return;
   }

   [SoapElement(ElementName="DisplayName")]
   [XmlElement(ElementName="DisplayName")]
   public string gxTpr_Displayname
   {
      get {
         return gxTv_SdtContactInfo_Displayname ;
      }

      set {
         gxTv_SdtContactInfo_Displayname = value;
         SetDirty("Displayname");
      }
   }

   [SoapElement(ElementName="FirstName")]
   [XmlElement(ElementName="FirstName")]
   public string gxTpr_Firstname
   {
      get {
         return gxTv_SdtContactInfo_Firstname ;
      }

      set {
         gxTv_SdtContactInfo_Firstname = value;
         SetDirty("Firstname");
      }
   }

   [SoapElement(ElementName="LastName")]
   [XmlElement(ElementName="LastName")]
   public string gxTpr_Lastname
   {
      get {
         return gxTv_SdtContactInfo_Lastname ;
      }

      set {
         gxTv_SdtContactInfo_Lastname = value;
         SetDirty("Lastname");
      }
   }

   [SoapElement(ElementName="EMail")]
   [XmlElement(ElementName="EMail")]
   public string gxTpr_Email
   {
      get {
         return gxTv_SdtContactInfo_Email ;
      }

      set {
         gxTv_SdtContactInfo_Email = value;
         SetDirty("Email");
      }
   }

   [SoapElement(ElementName="Phone")]
   [XmlElement(ElementName="Phone")]
   public string gxTpr_Phone
   {
      get {
         return gxTv_SdtContactInfo_Phone ;
      }

      set {
         gxTv_SdtContactInfo_Phone = value;
         SetDirty("Phone");
      }
   }

   [SoapElement(ElementName="CompanyName")]
   [XmlElement(ElementName="CompanyName")]
   public string gxTpr_Companyname
   {
      get {
         return gxTv_SdtContactInfo_Companyname ;
      }

      set {
         gxTv_SdtContactInfo_Companyname = value;
         SetDirty("Companyname");
      }
   }

   [SoapElement(ElementName="Photo")]
   [XmlElement(ElementName="Photo")]
   [GxUpload()]
   public string gxTpr_Photo
   {
      get {
         return gxTv_SdtContactInfo_Photo ;
      }

      set {
         gxTv_SdtContactInfo_Photo = value;
         SetDirty("Photo");
      }
   }

   /// <summary>
   /// Independent of Photo: setting one never changes the other, and the REST wrapper reads this
   /// only when Photo is blank.
   /// </summary>
   [SoapElement(ElementName="Photo_GXI")]
   [XmlElement(ElementName="Photo_GXI")]
   public string gxTpr_Photo_gxi
   {
      get {
         return gxTv_SdtContactInfo_Photo_gxi ;
      }

      set {
         gxTv_SdtContactInfo_Photo_gxi = value;
         SetDirty("Photo_gxi");
      }
   }

   [SoapElement(ElementName="Notes")]
   [XmlElement(ElementName="Notes")]
   public string gxTpr_Notes
   {
      get {
         return gxTv_SdtContactInfo_Notes ;
      }

      set {
         gxTv_SdtContactInfo_Notes = value;
         SetDirty("Notes");
      }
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
      gxTv_SdtContactInfo_Displayname = "";
      gxTv_SdtContactInfo_Firstname = "";
      gxTv_SdtContactInfo_Lastname = "";
      gxTv_SdtContactInfo_Email = "";
      gxTv_SdtContactInfo_Phone = "";
      gxTv_SdtContactInfo_Companyname = "";
      gxTv_SdtContactInfo_Photo = "";
      gxTv_SdtContactInfo_Photo_gxi = "";
      gxTv_SdtContactInfo_Notes = "";
      return  ;
   }

}
#region Rest interface
/// <summary>
/// Has no fields; every member delegates through sdt, so a change made through the wrapper is a
/// change to the wrapped SdtContactInfo.
/// </summary>
[DataContract(Name = @"ContactInfo", Namespace = "GeneXus")]
[GxJsonSerialization("default")]
public class SdtContactInfo_RESTInterface : GxGenericCollectionItem<SdtContactInfo>, System.Web.SessionState.IRequiresSessionState
{
   public SdtContactInfo_RESTInterface( ) : base()
   {
   }

   public SdtContactInfo_RESTInterface( SdtContactInfo psdt ) : base(psdt)
   {
   }

   #region Metodos -  WCF
   #endregion
   #region Properties

   /// <summary>
   /// Order fixes the member sequence 0 to 7 in serialized output; Photo_GXI has no member of its
   /// own.
   /// </summary>
   [DataMember(Name="DisplayName", Order=0)]
   public  string gxTpr_Displayname
   {
      get {
         // RTrim affects only the returned text; the setter stores the value as given, so trailing
         // spaces stay in the wrapped object.
         return StringUtil.RTrim( sdt.gxTpr_Displayname);
      }

      set {
         sdt.gxTpr_Displayname = value;
      }
   }

   [DataMember(Name="FirstName", Order=1)]
   public  string gxTpr_Firstname
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Firstname);
      }

      set {
         sdt.gxTpr_Firstname = value;
      }
   }

   [DataMember(Name="LastName", Order=2)]
   public  string gxTpr_Lastname
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Lastname);
      }

      set {
         sdt.gxTpr_Lastname = value;
      }
   }

   [DataMember(Name="EMail", Order=3)]
   public  string gxTpr_Email
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Email);
      }

      set {
         sdt.gxTpr_Email = value;
      }
   }

   [DataMember(Name="Phone", Order=4)]
   public  string gxTpr_Phone
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Phone);
      }

      set {
         sdt.gxTpr_Phone = value;
      }
   }

   [DataMember(Name="CompanyName", Order=5)]
   public  string gxTpr_Companyname
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Companyname);
      }

      set {
         sdt.gxTpr_Companyname = value;
      }
   }

   [DataMember(Name="Photo", Order=6)]
   [GxUpload()]
   public  string gxTpr_Photo
   {
      get {
         // Uses the stored path first. Photo "pic.png " gives PathUtil.RelativePath("pic.png "),
         // while Photo "   " trims to empty and the result is Photo_GXI with its trailing spaces
         // removed.
         return (string.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Photo)) ? StringUtil.RTrim( sdt.gxTpr_Photo_gxi) : PathUtil.RelativePath( sdt.gxTpr_Photo));
      }

      set {
         // Writes only Photo, so a value that was read through the Photo_GXI fallback and sent
         // back is stored as Photo.
         sdt.gxTpr_Photo = value;
      }
   }

   [DataMember(Name="Notes", Order=7)]
   public  string gxTpr_Notes
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Notes);
      }

      set {
         sdt.gxTpr_Notes = value;
      }
   }

   #endregion

   public SdtContactInfo sdt
   {
      get {
         // The cast throws InvalidCastException if the base Sdt holds an object of another type.
         return (SdtContactInfo)Sdt ;
      }

      set {
         Sdt = value;
      }
   }

   /// <summary>
   /// DataContractSerializer does not run constructors, so before any member is set this creates an
   /// empty SdtContactInfo, without a context, for the setters to write into.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtContactInfo() ;
      }
   }
}
#endregion
}
