/*
 * Holds one id/value pair, the item type of the Properties list in
 * SdtLoginExternalAdditionalParameters. That list's getter creates it under the name
 * LoginExternalAdditionalParameters.Property, the same name used here for XML. Both strings start
 * empty under either constructor, each setter stores its value and then calls SetDirty with the
 * property name, and ToJSON writes them as Id and Value. The REST wrapper, which the parent's
 * wrapper builds collections of, reads both values with trailing spaces removed and writes them
 * unchanged.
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
[XmlRoot(ElementName="LoginExternalAdditionalParameters.Property")]
[XmlType(TypeName="LoginExternalAdditionalParameters.Property" , Namespace="GeneXus" )]
[Serializable]
[XmlSerializerFormat]
public class SdtLoginExternalAdditionalParameters_Property : GxUserType
{
   /// <summary>
   /// Private and never filled here, so JsonMap returns null for every key.
   /// </summary>
   private static System.Collections.Hashtable mapper;
   [XmlIgnore]
   [SoapIgnore]
   private static GXTypeInfo _typeProps ;
   protected string gxTv_SdtLoginExternalAdditionalParameters_Property_Id ;
   protected string gxTv_SdtLoginExternalAdditionalParameters_Property_Value ;

   /// <summary>
   /// Sets the strings directly instead of calling initialize, so instances built by a serializer
   /// never hold null.
   /// </summary>
   public SdtLoginExternalAdditionalParameters_Property( )
   {
      /* Constructor for serialization */
      gxTv_SdtLoginExternalAdditionalParameters_Property_Id = "";
      gxTv_SdtLoginExternalAdditionalParameters_Property_Value = "";
   }

   public SdtLoginExternalAdditionalParameters_Property(IGxContext context)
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
   /// includeState is not read, so both overloads write the same two members.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      AddObjectProperty("Id", gxTpr_Id, false);
      AddObjectProperty("Value", gxTpr_Value, false);
      return;
   }

   [SoapElement(ElementName="Id")]
   [XmlElement(ElementName="Id")]
   public string gxTpr_Id
   {
      get {
         return gxTv_SdtLoginExternalAdditionalParameters_Property_Id ;
      }

      set {
         gxTv_SdtLoginExternalAdditionalParameters_Property_Id = value;
         SetDirty("Id");
      }
   }

   [SoapElement(ElementName="Value")]
   [XmlElement(ElementName="Value")]
   public string gxTpr_Value
   {
      get {
         return gxTv_SdtLoginExternalAdditionalParameters_Property_Value ;
      }

      set {
         gxTv_SdtLoginExternalAdditionalParameters_Property_Value = value;
         SetDirty("Value");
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
      gxTv_SdtLoginExternalAdditionalParameters_Property_Id = "";
      gxTv_SdtLoginExternalAdditionalParameters_Property_Value = "";
      return  ;
   }

}
#region Rest interface
/// <summary>
/// Marked wrapped, while the parent's wrapper is marked default.
/// </summary>
[DataContract(Name = @"LoginExternalAdditionalParameters.Property", Namespace = "GeneXus")]
[GxJsonSerialization("wrapped")]
public class SdtLoginExternalAdditionalParameters_Property_RESTInterface : GxGenericCollectionItem<SdtLoginExternalAdditionalParameters_Property>, System.Web.SessionState.IRequiresSessionState
{
   public SdtLoginExternalAdditionalParameters_Property_RESTInterface( ) : base()
   {
   }

   public SdtLoginExternalAdditionalParameters_Property_RESTInterface( SdtLoginExternalAdditionalParameters_Property psdt ) : base(psdt)
   {
   }

   #region Metodos -  WCF
   #endregion
   #region Properties

   [DataMember(Name="Id", Order=0)]
   public  string gxTpr_Id
   {
      get {
         // Trimming applies to the returned text only; the stored value keeps any trailing spaces.
         return StringUtil.RTrim( sdt.gxTpr_Id);
      }

      set {
         sdt.gxTpr_Id = value;
      }
   }

   [DataMember(Name="Value", Order=1)]
   public  string gxTpr_Value
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Value);
      }

      set {
         sdt.gxTpr_Value = value;
      }
   }

   #endregion

   /// <summary>
   /// The cast throws InvalidCastException if the base Sdt holds another type.
   /// </summary>
   public SdtLoginExternalAdditionalParameters_Property sdt
   {
      get {
         return (SdtLoginExternalAdditionalParameters_Property)Sdt ;
      }

      set {
         Sdt = value;
      }
   }

   /// <summary>
   /// DataContractSerializer skips constructors, so this creates an empty pair, without a context,
   /// for the member setters to fill.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtLoginExternalAdditionalParameters_Property() ;
      }
   }
}
#endregion
}
