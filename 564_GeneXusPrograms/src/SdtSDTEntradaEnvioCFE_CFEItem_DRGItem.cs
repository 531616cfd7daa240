/*
 * Holds seven text values and carries them through XML, SOAP, JSON and REST data-contract
 * serialization. The main class stores the values and starts each one as an empty string. Every
 * time a property is set, it marks that field dirty through the base type. A second class wraps an
 * instance for data-contract serialization and forwards each member to the wrapped object's
 * properties. As a result, values read or written over REST pass through the same setters and the
 * same dirty marking.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and type names keep the dotted form and an empty namespace, so the XML serializer
   /// reads and writes the element as SDTEntradaEnvioCFE.CFEItem.DRGItem with no namespace;
   /// renaming them changes the wire format.
   /// </summary>
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.DRGItem")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.DRGItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_DRGItem : GxUserType
   {
      /// <summary>
      /// Serializers need this parameterless constructor. It leaves the context unset and repeats
      /// the empty-string defaults of initialize instead of calling it, so any new default must be
      /// added in both places.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_DRGItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgcoddr = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgglosadr = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgindfactdr = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgnrolindr = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgtpodr = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgtpomovdr = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgvalordr = "";
      }

      /// <summary>
      /// The context is stored before initialize runs, so on this path too every field starts as an
      /// empty string rather than null.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_DRGItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared table on first use. Nothing in this class adds entries, and a Hashtable
      /// indexer returns null for an absent key, so JsonMap("DscRcgCodDR") returns null.
      /// </summary>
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
      /// Writes each field under its external name, in the same order as the data-contract members
      /// below. The includeState flag is not read, so both overloads produce the same properties.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("DscRcgCodDR", gxTpr_Dscrcgcoddr, false);
         AddObjectProperty("DscRcgGlosaDR", gxTpr_Dscrcgglosadr, false);
         AddObjectProperty("DscRcgIndFactDR", gxTpr_Dscrcgindfactdr, false);
         AddObjectProperty("DscRcgNroLinDR", gxTpr_Dscrcgnrolindr, false);
         AddObjectProperty("DscRcgTpoDR", gxTpr_Dscrcgtpodr, false);
         AddObjectProperty("DscRcgTpoMovDR", gxTpr_Dscrcgtpomovdr, false);
         AddObjectProperty("DscRcgValorDR", gxTpr_Dscrcgvalordr, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every property follows this pattern: the getter returns the backing field, and the setter
      /// stores the value as given (null stays null) and then calls SetDirty. The SetDirty key is
      /// spelled like the property suffix, Dscrcgcoddr, not like the element name DscRcgCodDR.
      /// </summary>
      [SoapElement(ElementName="DscRcgCodDR" )]
      [XmlElement(ElementName="DscRcgCodDR"  )]
      public string gxTpr_Dscrcgcoddr
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgcoddr ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgcoddr = value;
            SetDirty("Dscrcgcoddr");
         }
      }

      [SoapElement(ElementName="DscRcgGlosaDR" )]
      [XmlElement(ElementName="DscRcgGlosaDR"  )]
      public string gxTpr_Dscrcgglosadr
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgglosadr ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgglosadr = value;
            SetDirty("Dscrcgglosadr");
         }
      }

      [SoapElement(ElementName="DscRcgIndFactDR" )]
      [XmlElement(ElementName="DscRcgIndFactDR"  )]
      public string gxTpr_Dscrcgindfactdr
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgindfactdr ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgindfactdr = value;
            SetDirty("Dscrcgindfactdr");
         }
      }

      [SoapElement(ElementName="DscRcgNroLinDR" )]
      [XmlElement(ElementName="DscRcgNroLinDR"  )]
      public string gxTpr_Dscrcgnrolindr
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgnrolindr ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgnrolindr = value;
            SetDirty("Dscrcgnrolindr");
         }
      }

      [SoapElement(ElementName="DscRcgTpoDR" )]
      [XmlElement(ElementName="DscRcgTpoDR"  )]
      public string gxTpr_Dscrcgtpodr
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgtpodr ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgtpodr = value;
            SetDirty("Dscrcgtpodr");
         }
      }

      [SoapElement(ElementName="DscRcgTpoMovDR" )]
      [XmlElement(ElementName="DscRcgTpoMovDR"  )]
      public string gxTpr_Dscrcgtpomovdr
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgtpomovdr ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgtpomovdr = value;
            SetDirty("Dscrcgtpomovdr");
         }
      }

      [SoapElement(ElementName="DscRcgValorDR" )]
      [XmlElement(ElementName="DscRcgValorDR"  )]
      public string gxTpr_Dscrcgvalordr
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgvalordr ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgvalordr = value;
            SetDirty("Dscrcgvalordr");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all seven fields to empty strings, discarding earlier values. It writes the fields
      /// directly, so unlike the property setters it makes no SetDirty call.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgcoddr = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgglosadr = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgindfactdr = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgnrolindr = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgtpodr = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgtpomovdr = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgvalordr = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The table is static, so one instance serves every object of this class; the first JsonMap
      /// call creates it.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgcoddr ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgglosadr ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgindfactdr ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgnrolindr ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgtpodr ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgtpomovdr ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_Dscrcgvalordr ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Data-contract view of the main class for REST. It holds the wrapped object in the base item
   /// type and exposes the same seven members under the same external names.
   /// </summary>
   [DataContract(Name="SDTEntradaEnvioCFE.CFEItem.DRGItem" , Namespace="")]
   public class SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaEnvioCFE_CFEItem_DRGItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaEnvioCFE_CFEItem_DRGItem_RESTInterface( SdtSDTEntradaEnvioCFE_CFEItem_DRGItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Order values 0 to 6 fix the sequence of members in the serialized output and match the
      /// order used by ToJSON. A new member needs the next free Order so that existing positions
      /// stay the same.
      /// </summary>
      [DataMember( Name="DscRcgCodDR", Order=0 )]
      public string gxTpr_Dscrcgcoddr
      {
         get {
            return sdt.gxTpr_Dscrcgcoddr ;
         }

         // Writing through the wrapper calls the wrapped object's setter, so the field is also
         // marked dirty there.
         set {
            sdt.gxTpr_Dscrcgcoddr = value;
         }
      }

      [DataMember( Name="DscRcgGlosaDR", Order=1 )]
      public string gxTpr_Dscrcgglosadr
      {
         get {
            return sdt.gxTpr_Dscrcgglosadr ;
         }

         set {
            sdt.gxTpr_Dscrcgglosadr = value;
         }
      }

      [DataMember( Name="DscRcgIndFactDR", Order=2 )]
      public string gxTpr_Dscrcgindfactdr
      {
         get {
            return sdt.gxTpr_Dscrcgindfactdr ;
         }

         set {
            sdt.gxTpr_Dscrcgindfactdr = value;
         }
      }

      [DataMember( Name="DscRcgNroLinDR", Order=3 )]
      public string gxTpr_Dscrcgnrolindr
      {
         get {
            return sdt.gxTpr_Dscrcgnrolindr ;
         }

         set {
            sdt.gxTpr_Dscrcgnrolindr = value;
         }
      }

      [DataMember( Name="DscRcgTpoDR", Order=4 )]
      public string gxTpr_Dscrcgtpodr
      {
         get {
            return sdt.gxTpr_Dscrcgtpodr ;
         }

         set {
            sdt.gxTpr_Dscrcgtpodr = value;
         }
      }

      [DataMember( Name="DscRcgTpoMovDR", Order=5 )]
      public string gxTpr_Dscrcgtpomovdr
      {
         get {
            return sdt.gxTpr_Dscrcgtpomovdr ;
         }

         set {
            sdt.gxTpr_Dscrcgtpomovdr = value;
         }
      }

      [DataMember( Name="DscRcgValorDR", Order=6 )]
      public string gxTpr_Dscrcgvalordr
      {
         get {
            return sdt.gxTpr_Dscrcgvalordr ;
         }

         set {
            sdt.gxTpr_Dscrcgvalordr = value;
         }
      }

      /// <summary>
      /// Gives typed access to the base Sdt slot. The getter casts, so a value of any other type
      /// held in Sdt throws InvalidCastException here.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_DRGItem sdt
      {
         get {
            return (SdtSDTEntradaEnvioCFE_CFEItem_DRGItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// The data-contract serializer creates the wrapper without running its constructors, so the
      /// wrapped object can be null when reading begins. This hook runs before any member is read
      /// and creates a fresh object with empty-string fields, so the member setters above have a
      /// target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaEnvioCFE_CFEItem_DRGItem() ;
         }
      }
      #endregion
   }
   #endregion
}
