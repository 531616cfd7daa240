/*
 * Holds one STIItem record of four text fields and exposes it in three shapes: XML and SOAP
 * through the serializer attributes on the properties, JSON through ToJSON, and a DataContract
 * form through the RESTInterface wrapper class. Every property setter stores the value in a
 * protected field and then passes that property's name to SetDirty. The wrapper keeps no field
 * values of its own: each of its properties reads and writes the same-named property of the
 * wrapped record, so both shapes share one state.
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
   /// The dotted element name and empty namespace match the DataContract name on the REST class
   /// below, so the XML and DataContract forms use the same type name.
   /// </summary>
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.STIItem")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.STIItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_STIItem : GxUserType
   {
      /// <summary>
      /// Sets every field to an empty string, so an unset field reads back as "" rather than null.
      /// Unlike the other constructor, it does not assign context.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_STIItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotglosasti = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotnrosti = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotordensti = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotvalsubtotsti = "";
      }

      /// <summary>
      /// Stores the context first and then calls initialize, which gives the four fields the same
      /// empty defaults as the parameterless constructor.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_STIItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on the first call and returns the entry for the given key cast to
      /// string. A key with no entry gives null, because the Hashtable indexer returns null for
      /// missing keys.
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
      /// Adds the four properties in a fixed order, reading them through the getters. Because both
      /// constructors set the fields to "", a record that has never been set emits four empty
      /// strings rather than nulls.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("SubTotGlosaSTI", gxTpr_Subtotglosasti, false);
         AddObjectProperty("SubTotNroSTI", gxTpr_Subtotnrosti, false);
         AddObjectProperty("SubTotOrdenSTI", gxTpr_Subtotordensti, false);
         AddObjectProperty("SubTotValSubtotSTI", gxTpr_Subtotvalsubtotsti, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// All four properties follow one pattern: the getter returns the field, and the setter
      /// assigns it and then calls SetDirty with the property name. The XML and SOAP element names
      /// differ in case from the C# property names.
      /// </summary>
      [SoapElement(ElementName="SubTotGlosaSTI" )]
      [XmlElement(ElementName="SubTotGlosaSTI"  )]
      public string gxTpr_Subtotglosasti
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotglosasti ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotglosasti = value;
            SetDirty("Subtotglosasti");
         }
      }

      [SoapElement(ElementName="SubTotNroSTI" )]
      [XmlElement(ElementName="SubTotNroSTI"  )]
      public string gxTpr_Subtotnrosti
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotnrosti ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotnrosti = value;
            SetDirty("Subtotnrosti");
         }
      }

      [SoapElement(ElementName="SubTotOrdenSTI" )]
      [XmlElement(ElementName="SubTotOrdenSTI"  )]
      public string gxTpr_Subtotordensti
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotordensti ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotordensti = value;
            SetDirty("Subtotordensti");
         }
      }

      [SoapElement(ElementName="SubTotValSubtotSTI" )]
      [XmlElement(ElementName="SubTotValSubtotSTI"  )]
      public string gxTpr_Subtotvalsubtotsti
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotvalsubtotsti ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotvalsubtotsti = value;
            SetDirty("Subtotvalsubtotsti");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all four fields to empty strings. Calling it again on a used record replaces any
      /// stored values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotglosasti = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotnrosti = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotordensti = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotvalsubtotsti = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by every instance of this class.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotglosasti ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotnrosti ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotordensti ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotvalsubtotsti ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Wraps a record for DataContract serialization. The Order values 0 to 3 fix member order, and
   /// each property passes straight through to the wrapped record.
   /// </summary>
   [DataContract(Name="SDTEntradaEnvioCFE.CFEItem.STIItem" , Namespace="")]
   public class SdtSDTEntradaEnvioCFE_CFEItem_STIItem_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaEnvioCFE_CFEItem_STIItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_STIItem_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaEnvioCFE_CFEItem_STIItem_RESTInterface( SdtSDTEntradaEnvioCFE_CFEItem_STIItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="SubTotGlosaSTI", Order=0 )]
      public string gxTpr_Subtotglosasti
      {
         get {
            return sdt.gxTpr_Subtotglosasti ;
         }

         set {
            sdt.gxTpr_Subtotglosasti = value;
         }
      }

      [DataMember( Name="SubTotNroSTI", Order=1 )]
      public string gxTpr_Subtotnrosti
      {
         get {
            return sdt.gxTpr_Subtotnrosti ;
         }

         set {
            sdt.gxTpr_Subtotnrosti = value;
         }
      }

      [DataMember( Name="SubTotOrdenSTI", Order=2 )]
      public string gxTpr_Subtotordensti
      {
         get {
            return sdt.gxTpr_Subtotordensti ;
         }

         set {
            sdt.gxTpr_Subtotordensti = value;
         }
      }

      [DataMember( Name="SubTotValSubtotSTI", Order=3 )]
      public string gxTpr_Subtotvalsubtotsti
      {
         get {
            return sdt.gxTpr_Subtotvalsubtotsti ;
         }

         set {
            sdt.gxTpr_Subtotvalsubtotsti = value;
         }
      }

      /// <summary>
      /// Casts the base Sdt to this record type. If Sdt holds any other type, the cast throws
      /// InvalidCastException.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_STIItem sdt
      {
         get {
            return (SdtSDTEntradaEnvioCFE_CFEItem_STIItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer does not run constructors on the objects it builds, so sdt can be
      /// null when member setters run. Creating a record here gives those setters a target, built
      /// with the parameterless constructor, which leaves context unassigned.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaEnvioCFE_CFEItem_STIItem() ;
         }
      }
      #endregion
   }
   #endregion
}
