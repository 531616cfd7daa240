/*
 * Holds five string values under the XML name SDTEntradaEnvioCFE.CFEItem.MediosPagoItem and
 * exposes them as XML/SOAP elements, as JSON through ToJSON, and as a DataContract via the
 * RESTInterface wrapper. Each property setter stores its value and then passes the field name to
 * SetDirty. The wrapper forwards every get and set to one wrapped instance, so all three forms
 * read the same fields. New objects start with all five fields set to "" rather than null.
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
   /// These dotted names and the empty namespace are what serialized XML uses, independent of the
   /// C# class name.
   /// </summary>
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.MediosPagoItem")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.MediosPagoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem : GxUserType
   {
      /// <summary>
      /// Required by XmlSerializer and used by checkSdt; it sets the five fields to "" without
      /// setting context, mirroring initialize.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagcodmp = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagglosamp = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagnrolinmp = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagordenmp = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagvalorpago = "";
      }

      /// <summary>
      /// Saves the context, then clears the fields through initialize.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the static table, which nothing fills, so any key gives null.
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
      /// Adds the five values in a fixed order; keys use the same spelling as the XML and
      /// DataMember names.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("MedPagCodMP", gxTpr_Medpagcodmp, false);
         AddObjectProperty("MedPagGlosaMP", gxTpr_Medpagglosamp, false);
         AddObjectProperty("MedPagNroLinMP", gxTpr_Medpagnrolinmp, false);
         AddObjectProperty("MedPagOrdenMP", gxTpr_Medpagordenmp, false);
         AddObjectProperty("MedPagValorPago", gxTpr_Medpagvalorpago, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Stores the assigned text unchanged, null included, then calls SetDirty with this field's
      /// name.
      /// </summary>
      [SoapElement(ElementName="MedPagCodMP" )]
      [XmlElement(ElementName="MedPagCodMP"  )]
      public string gxTpr_Medpagcodmp
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagcodmp ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagcodmp = value;
            SetDirty("Medpagcodmp");
         }
      }

      [SoapElement(ElementName="MedPagGlosaMP" )]
      [XmlElement(ElementName="MedPagGlosaMP"  )]
      public string gxTpr_Medpagglosamp
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagglosamp ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagglosamp = value;
            SetDirty("Medpagglosamp");
         }
      }

      /// <summary>
      /// Text, not a number: "1" and "01" are different values here, and no sequence or range is
      /// enforced.
      /// </summary>
      [SoapElement(ElementName="MedPagNroLinMP" )]
      [XmlElement(ElementName="MedPagNroLinMP"  )]
      public string gxTpr_Medpagnrolinmp
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagnrolinmp ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagnrolinmp = value;
            SetDirty("Medpagnrolinmp");
         }
      }

      /// <summary>
      /// Like the field above, kept as text, so sorting by it elsewhere would compare strings ("10"
      /// before "9").
      /// </summary>
      [SoapElement(ElementName="MedPagOrdenMP" )]
      [XmlElement(ElementName="MedPagOrdenMP"  )]
      public string gxTpr_Medpagordenmp
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagordenmp ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagordenmp = value;
            SetDirty("Medpagordenmp");
         }
      }

      /// <summary>
      /// No parsing or rounding: "250.00" stays exactly "250.00".
      /// </summary>
      [SoapElement(ElementName="MedPagValorPago" )]
      [XmlElement(ElementName="MedPagValorPago"  )]
      public string gxTpr_Medpagvalorpago
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagvalorpago ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagvalorpago = value;
            SetDirty("Medpagvalorpago");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Writes the fields directly, so the reset bypasses the setters and SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagcodmp = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagglosamp = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagnrolinmp = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagordenmp = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagvalorpago = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table serves every instance of this class.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagcodmp ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagglosamp ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagnrolinmp ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagordenmp ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_Medpagvalorpago ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTEntradaEnvioCFE.CFEItem.MediosPagoItem" , Namespace="")]
   public class SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Hands psdt to the base class; the sdt property below reads it back.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem_RESTInterface( SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Orders 0 to 4 fix the DataContract member sequence; each accessor delegates to the wrapped
      /// item, so a set also runs its SetDirty.
      /// </summary>
      [DataMember( Name="MedPagCodMP", Order=0 )]
      public string gxTpr_Medpagcodmp
      {
         get {
            return sdt.gxTpr_Medpagcodmp ;
         }

         set {
            sdt.gxTpr_Medpagcodmp = value;
         }
      }

      [DataMember( Name="MedPagGlosaMP", Order=1 )]
      public string gxTpr_Medpagglosamp
      {
         get {
            return sdt.gxTpr_Medpagglosamp ;
         }

         set {
            sdt.gxTpr_Medpagglosamp = value;
         }
      }

      [DataMember( Name="MedPagNroLinMP", Order=2 )]
      public string gxTpr_Medpagnrolinmp
      {
         get {
            return sdt.gxTpr_Medpagnrolinmp ;
         }

         set {
            sdt.gxTpr_Medpagnrolinmp = value;
         }
      }

      [DataMember( Name="MedPagOrdenMP", Order=3 )]
      public string gxTpr_Medpagordenmp
      {
         get {
            return sdt.gxTpr_Medpagordenmp ;
         }

         set {
            sdt.gxTpr_Medpagordenmp = value;
         }
      }

      [DataMember( Name="MedPagValorPago", Order=4 )]
      public string gxTpr_Medpagvalorpago
      {
         get {
            return sdt.gxTpr_Medpagvalorpago ;
         }

         set {
            sdt.gxTpr_Medpagvalorpago = value;
         }
      }

      /// <summary>
      /// Casts the base Sdt; a different stored type would raise InvalidCastException.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem sdt
      {
         get {
            return (SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// No constructor runs under DataContract deserialization, so this supplies an empty item
      /// before the first member is set; otherwise the forwarding setters would dereference null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem() ;
         }
      }
      #endregion
   }
   #endregion
}
