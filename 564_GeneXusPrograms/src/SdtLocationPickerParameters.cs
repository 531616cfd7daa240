/*
 * Holds the parameters for a location picker (initial location, map type and whether to show the
 * user's location) and serializes them for XML, SOAP and JSON. Each setter stores its value and
 * records the property name with SetDirty. ToJSON writes all three values every time, whether or
 * not they were set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.common
{
   [XmlRoot(ElementName="LocationPickerParameters")]
   [XmlType(TypeName="LocationPickerParameters" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtLocationPickerParameters : GxUserType
   {
      public SdtLocationPickerParameters( )
      {
         /* Constructor for serialization */
      }

      public SdtLocationPickerParameters( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// includeState is ignored. Keys are written in the order InitialLocation, MapType,
      /// ShowMyLocation, and InitialLocation is passed even when it is still null.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("InitialLocation", gxTpr_Initiallocation, false);
         AddObjectProperty("MapType", gxTpr_Maptype, false);
         AddObjectProperty("ShowMyLocation", gxTpr_Showmylocation, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="InitialLocation" )]
      [XmlElement(ElementName="InitialLocation"  )]
      public Geospatial gxTpr_Initiallocation
      {
         get {
            return gxTv_SdtLocationPickerParameters_Initiallocation ;
         }
         set {
            gxTv_SdtLocationPickerParameters_Initiallocation = value;
            // The dirty name uses the field spelling Initiallocation, not the element name
            // InitialLocation.
            SetDirty("Initiallocation");
         }
      }

      /// <summary>
      /// No range is checked: any short is stored, and an instance whose map type was never set
      /// holds 0.
      /// </summary>
      [SoapElement(ElementName="MapType" )]
      [XmlElement(ElementName="MapType"  )]
      public short gxTpr_Maptype
      {
         get {
            return gxTv_SdtLocationPickerParameters_Maptype ;
         }
         set {
            gxTv_SdtLocationPickerParameters_Maptype = value;
            SetDirty("Maptype");
         }
      }

      /// <summary>
      /// Holds false until set.
      /// </summary>
      [SoapElement(ElementName="ShowMyLocation" )]
      [XmlElement(ElementName="ShowMyLocation"  )]
      public bool gxTpr_Showmylocation
      {
         get {
            return gxTv_SdtLocationPickerParameters_Showmylocation ;
         }
         set {
            gxTv_SdtLocationPickerParameters_Showmylocation = value;
            SetDirty("Showmylocation");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets nothing, so a new instance keeps the field defaults: a null location, 0 and false.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected Geospatial gxTv_SdtLocationPickerParameters_Initiallocation ;
      protected short gxTv_SdtLocationPickerParameters_Maptype ;
      protected bool gxTv_SdtLocationPickerParameters_Showmylocation ;
      #endregion
   }
}
