/*
 * Holds five text values as one serializable record and exposes it in three ways: XML and SOAP
 * attributed properties on the main class, ToJSON, which copies each value into the inherited
 * object properties under fixed names, and a DataContract wrapper class for REST that forwards
 * every property to a wrapped instance. Each property setter stores the value and then reports the
 * change through SetDirty, so writes made through the wrapper also mark the wrapped record. Both
 * constructors leave every field as an empty string rather than null. Each view spells the names
 * out on its own, so a rename has to be made in every place to keep the formats in step.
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
   /// The XML root and type both use the dotted name with an empty namespace, and
   /// XmlSerializerFormat has a WCF service use XmlSerializer for this type, so these names and the
   /// element names below form the serialized shape.
   /// </summary>
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.Propietariomercaderia")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.Propietariomercaderia" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia : GxUserType
   {
      /// <summary>
      /// Writes the backing fields directly, so all five strings start empty instead of null and
      /// SetDirty is not called; the inherited context is left unassigned here.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmcodpais = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmnrodocumento = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmrznsocial = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmtipdocdsc = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmtipdocumento = "";
      }

      /// <summary>
      /// Stores the given context in the inherited field, then calls initialize, which gives the
      /// same empty-string state as the parameterless constructor.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared table on the first call and then looks the name up in it; a name with
      /// no entry yields null, because the Hashtable indexer returns null for a missing key.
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
      /// Adds the five current values, empty strings included, to the inherited object properties
      /// under the names shown, passing false each time, in the same order as the Order values on
      /// the REST class.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("PrmCodPais", gxTpr_Prmcodpais, false);
         AddObjectProperty("PrmNroDocumento", gxTpr_Prmnrodocumento, false);
         AddObjectProperty("PrmRznSocial", gxTpr_Prmrznsocial, false);
         AddObjectProperty("PrmTipDocDsc", gxTpr_Prmtipdocdsc, false);
         AddObjectProperty("PrmTipDocumento", gxTpr_Prmtipdocumento, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every property here follows one pattern: the getter returns the backing field, and the
      /// setter stores the value and then calls SetDirty with the lower-case field suffix, e.g.
      /// setting gxTpr_Prmcodpais marks Prmcodpais, which differs only in case from the element
      /// name PrmCodPais.
      /// </summary>
      [SoapElement(ElementName="PrmCodPais" )]
      [XmlElement(ElementName="PrmCodPais"  )]
      public string gxTpr_Prmcodpais
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmcodpais ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmcodpais = value;
            SetDirty("Prmcodpais");
         }
      }

      [SoapElement(ElementName="PrmNroDocumento" )]
      [XmlElement(ElementName="PrmNroDocumento"  )]
      public string gxTpr_Prmnrodocumento
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmnrodocumento ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmnrodocumento = value;
            SetDirty("Prmnrodocumento");
         }
      }

      [SoapElement(ElementName="PrmRznSocial" )]
      [XmlElement(ElementName="PrmRznSocial"  )]
      public string gxTpr_Prmrznsocial
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmrznsocial ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmrznsocial = value;
            SetDirty("Prmrznsocial");
         }
      }

      [SoapElement(ElementName="PrmTipDocDsc" )]
      [XmlElement(ElementName="PrmTipDocDsc"  )]
      public string gxTpr_Prmtipdocdsc
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmtipdocdsc ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmtipdocdsc = value;
            SetDirty("Prmtipdocdsc");
         }
      }

      [SoapElement(ElementName="PrmTipDocumento" )]
      [XmlElement(ElementName="PrmTipDocumento"  )]
      public string gxTpr_Prmtipdocumento
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmtipdocumento ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmtipdocumento = value;
            SetDirty("Prmtipdocumento");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Writes the fields directly, so unlike the setters it marks nothing dirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmcodpais = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmnrodocumento = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmrznsocial = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmtipdocdsc = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmtipdocumento = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so every instance shares one table, created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmcodpais ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmnrodocumento ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmrznsocial ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmtipdocdsc ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_Prmtipdocumento ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// DataContract view of the record for REST: the base GxGenericCollectionItem holds the wrapped
   /// instance, and each property reads or writes through it, so a value set here passes through
   /// the wrapped setter and is marked dirty there.
   /// </summary>
   [DataContract(Name="SDTEntradaEnvioCFE.CFEItem.Propietariomercaderia" , Namespace="")]
   public class SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia_RESTInterface( SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Orders 0 to 4 fix the element order used by DataContract serialization, the same order
      /// ToJSON writes.
      /// </summary>
      [DataMember( Name="PrmCodPais", Order=0 )]
      public string gxTpr_Prmcodpais
      {
         get {
            return sdt.gxTpr_Prmcodpais ;
         }

         set {
            sdt.gxTpr_Prmcodpais = value;
         }
      }

      [DataMember( Name="PrmNroDocumento", Order=1 )]
      public string gxTpr_Prmnrodocumento
      {
         get {
            return sdt.gxTpr_Prmnrodocumento ;
         }

         set {
            sdt.gxTpr_Prmnrodocumento = value;
         }
      }

      [DataMember( Name="PrmRznSocial", Order=2 )]
      public string gxTpr_Prmrznsocial
      {
         get {
            return sdt.gxTpr_Prmrznsocial ;
         }

         set {
            sdt.gxTpr_Prmrznsocial = value;
         }
      }

      [DataMember( Name="PrmTipDocDsc", Order=3 )]
      public string gxTpr_Prmtipdocdsc
      {
         get {
            return sdt.gxTpr_Prmtipdocdsc ;
         }

         set {
            sdt.gxTpr_Prmtipdocdsc = value;
         }
      }

      [DataMember( Name="PrmTipDocumento", Order=4 )]
      public string gxTpr_Prmtipdocumento
      {
         get {
            return sdt.gxTpr_Prmtipdocumento ;
         }

         set {
            sdt.gxTpr_Prmtipdocumento = value;
         }
      }

      /// <summary>
      /// Casts the inherited Sdt object back to the record type, and the setter stores into that
      /// same member, so both views share one instance.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia sdt
      {
         get {
            return (SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization creates this wrapper without running its constructor, so the
      /// wrapped record can be null; creating an empty one before members are read gives the
      /// forwarding setters a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaEnvioCFE_CFEItem_Propietariomercaderia() ;
         }
      }
      #endregion
   }
   #endregion
}
