/*
 * Holds a geolocation picker's options as a GeneXus structured type: an initial location string, a
 * numeric map type and a show-my-location flag. These serialize to XML, SOAP and JSON under fixed
 * element names. Setting a property through its gxTpr_ accessor also marks it dirty by name via
 * SetDirty. A companion REST class wraps an instance for DataContract serialization. It trims
 * trailing spaces from the location on read and supplies an empty instance before deserialization
 * fills it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Reflection;
using System.Xml;
using System.Data.Common;
namespace GeneXus.Core.genexus.common
{
   [XmlRoot(ElementName="GeolocationPickerParameters")]
   [XmlType(TypeName="GeolocationPickerParameters" , Namespace="GeneXus" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGeolocationPickerParameters : GxUserType
   {
      /// <summary>
      /// Serializer constructor: leaves context unset and only empties the location, so MapType
      /// starts at 0 and ShowMyLocation at false.
      /// </summary>
      public SdtGeolocationPickerParameters( )
      {
         /* Constructor for serialization */
         gxTv_SdtGeolocationPickerParameters_Initiallocation = "";

      }

      /// <summary>
      /// Context-bound constructor; initialize then resets the location to an empty string.
      /// </summary>
      public SdtGeolocationPickerParameters( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Static, so it is shared by all instances, and it is never filled here. JsonMap therefore
      /// returns null for every name, as a Hashtable does for a missing key.
      /// </summary>
      static private Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Writes the three properties under their external names; includeState is not consulted.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("InitialLocation", gxTpr_Initiallocation, false);


         AddObjectProperty("MapType", gxTpr_Maptype, false);


         AddObjectProperty("ShowMyLocation", gxTpr_Showmylocation, false);
         return;
      }
      [XmlElement(ElementName="InitialLocation")]
      [SoapElement(ElementName="InitialLocation")]
      public string gxTpr_Initiallocation
      {
         get {
            return gxTv_SdtGeolocationPickerParameters_Initiallocation ;
         }

         set {
            gxTv_SdtGeolocationPickerParameters_Initiallocation = (string)(value);
            // The dirty mark uses the name Initiallocation, which differs in casing from the
            // element name InitialLocation.
            SetDirty("Initiallocation");
         }

      }

      [XmlElement(ElementName="MapType")]
      [SoapElement(ElementName="MapType")]
      public short gxTpr_Maptype
      {
         get {
            return gxTv_SdtGeolocationPickerParameters_Maptype ;
         }

         set {
            gxTv_SdtGeolocationPickerParameters_Maptype = (short)(value);
            SetDirty("Maptype");
         }

      }

      [XmlElement(ElementName="ShowMyLocation")]
      [SoapElement(ElementName="ShowMyLocation")]
      public bool gxTpr_Showmylocation
      {
         get {
            return gxTv_SdtGeolocationPickerParameters_Showmylocation ;
         }

         set {
            gxTv_SdtGeolocationPickerParameters_Showmylocation = value;
            SetDirty("Showmylocation");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      #region Xml Serialization 
      [SoapIgnore]
      [XmlIgnore]

      protected override GXTypeInfo TypeInfo
      {
         get{
            return _typeProps;
         }
         set{
            _typeProps = value;
         }
      }
      #endregion

      public void initialize( )
      {
         gxTv_SdtGeolocationPickerParameters_Initiallocation = "";

         return  ;
      }
      #region Declaration
       protected string gxTv_SdtGeolocationPickerParameters_Initiallocation ;
       protected short gxTv_SdtGeolocationPickerParameters_Maptype ;
       protected bool gxTv_SdtGeolocationPickerParameters_Showmylocation ;

       #region Static type variables

        /// <summary>
        /// Static, so one type-info value is shared by every instance through TypeInfo.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        private static GXTypeInfo _typeProps ;

       #endregion
      #endregion
   }

   [DataContract(Name = @"GeolocationPickerParameters", Namespace = "GeneXus")]
   [GxJsonSerialization("default")]
   public class SdtGeolocationPickerParameters_RESTInterface : GxGenericCollectionItem<SdtGeolocationPickerParameters>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGeolocationPickerParameters_RESTInterface() : base()
      {	
      }

      public SdtGeolocationPickerParameters_RESTInterface( SdtGeolocationPickerParameters psdt ) : base(psdt)
      {	
      }

      #region Properties

      [DataMember(Name="InitialLocation", Order=0)]
      public  string gxTpr_Initiallocation
      {
         get {
            // Trailing spaces are trimmed only on read; the setter stores the value unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Initiallocation) ;
         }

         set {
            sdt.gxTpr_Initiallocation = (string)(value);
         }

      }

      [DataMember(Name="MapType", Order=1)]
      public  short gxTpr_Maptype
      {
         get {
            return sdt.gxTpr_Maptype ;
         }

         set {
            sdt.gxTpr_Maptype = (short)(value);
         }

      }

      [DataMember(Name="ShowMyLocation", Order=2)]
      public  bool gxTpr_Showmylocation
      {
         get {
            return sdt.gxTpr_Showmylocation ;
         }

         set {
            sdt.gxTpr_Showmylocation = value;
         }

      }


      #endregion

      public SdtGeolocationPickerParameters sdt
      {
         get {
            return (SdtGeolocationPickerParameters)Sdt;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before DataContract deserialization assigns members, so the property setters write to
      /// a real instance rather than a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGeolocationPickerParameters() ;
         }
      }
   }
}
