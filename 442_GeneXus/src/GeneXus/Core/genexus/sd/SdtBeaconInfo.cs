/*
 * Holds a beacon's UUID, group number and id as a serializable user type. Each property setter
 * stores its value and then passes the property name to SetDirty. ToJSON writes the three values
 * under UUID, GroupId and Id, the same element names the XML and SOAP attributes give.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Core.genexus.sd{
[XmlRoot(ElementName="BeaconInfo")]
[XmlType(TypeName="BeaconInfo" , Namespace="GeneXus" )]
[Serializable]
[XmlSerializerFormat]
public class SdtBeaconInfo : GxUserType
{
   /// <summary>
   /// Private and never filled by this class, so JsonMap finds no entry and returns null for every
   /// key, since a Hashtable yields null for a missing key.
   /// </summary>
   private static System.Collections.Hashtable mapper;
   [XmlIgnore]
   [SoapIgnore]
   private static GXTypeInfo _typeProps ;
   protected Guid gxTv_SdtBeaconInfo_Uuid ;
   protected int gxTv_SdtBeaconInfo_Groupid ;
   protected int gxTv_SdtBeaconInfo_Id ;

   /// <summary>
   /// With no assignments here, the UUID starts as Guid.Empty and both numbers start at 0.
   /// </summary>
   public SdtBeaconInfo( )
   {
      /* Constructor for serialization */
   }

   public SdtBeaconInfo(IGxContext context)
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
   /// The includeState flag is not read, so ToJSON() and ToJSON(false) produce the same three
   /// properties.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      AddObjectProperty("UUID", gxTpr_Uuid, false);
      AddObjectProperty("GroupId", gxTpr_Groupid, false);
      AddObjectProperty("Id", gxTpr_Id, false);
      return;
   }

   [SoapElement(ElementName="UUID")]
   [XmlElement(ElementName="UUID")]
   public Guid gxTpr_Uuid
   {
      get {
         return gxTv_SdtBeaconInfo_Uuid ;
      }

      set {
         gxTv_SdtBeaconInfo_Uuid = value;
         SetDirty("Uuid");
      }
   }

   [SoapElement(ElementName="GroupId")]
   [XmlElement(ElementName="GroupId")]
   public int gxTpr_Groupid
   {
      get {
         return gxTv_SdtBeaconInfo_Groupid ;
      }

      set {
         gxTv_SdtBeaconInfo_Groupid = value;
         SetDirty("Groupid");
      }
   }

   [SoapElement(ElementName="Id")]
   [XmlElement(ElementName="Id")]
   public int gxTpr_Id
   {
      get {
         return gxTv_SdtBeaconInfo_Id ;
      }

      set {
         gxTv_SdtBeaconInfo_Id = value;
         SetDirty("Id");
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
      return  ;
   }

}
}
