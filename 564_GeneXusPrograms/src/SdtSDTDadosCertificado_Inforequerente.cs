/*
 * Holds eight string fields under the XML type name SDTDadosCertificado.Inforequerente and moves
 * them between code, XML/SOAP and JSON. Each field lives in a protected backing variable and is
 * reached through a gxTpr_ property. Each setter stores the value and then passes the field name
 * to SetDirty. The XmlElement and SoapElement attributes on those properties set the element names
 * the serializers use, and ToJSON writes the same eight values under the same names in a fixed
 * order. Both constructors start every field as an empty string rather than null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XmlRoot and XmlType fix the element and type name that XmlSerializer uses, with an empty
   /// namespace. XmlSerializerFormat makes a WCF contract use XmlSerializer for this type, so
   /// changing these strings changes the wire format.
   /// </summary>
   [XmlRoot(ElementName="SDTDadosCertificado.Inforequerente")]
   [XmlType(TypeName="SDTDadosCertificado.Inforequerente" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosCertificado_Inforequerente : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public no-argument constructor. It sets the fields itself instead
      /// of calling initialize, and it never assigns context.
      /// </summary>
      public SdtSDTDadosCertificado_Inforequerente( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosCertificado_Inforequerente_Commonname = "";
         gxTv_SdtSDTDadosCertificado_Inforequerente_Country = "";
         gxTv_SdtSDTDadosCertificado_Inforequerente_Locality = "";
         gxTv_SdtSDTDadosCertificado_Inforequerente_Organization = "";
         gxTv_SdtSDTDadosCertificado_Inforequerente_Organizationunit = "";
         gxTv_SdtSDTDadosCertificado_Inforequerente_Serialnumber = "";
         gxTv_SdtSDTDadosCertificado_Inforequerente_Stateprovince = "";
         gxTv_SdtSDTDadosCertificado_Inforequerente_Street = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize. The result is the same empty-string state
      /// the parameterless constructor produces.
      /// </summary>
      public SdtSDTDadosCertificado_Inforequerente( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks the name up in one static table shared by all instances. The table is created empty
      /// on first call and nothing here adds entries, so the Hashtable indexer returns null for any
      /// key, for example "Country".
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Forwards to the overload below with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // These keys match the XmlElement names exactly, so JSON and XML use the same spelling.
         // Every field is passed through its getter whether it is empty or not, in the order
         // Commonname through Street.
         AddObjectProperty("Commonname", gxTpr_Commonname, false);
         AddObjectProperty("Country", gxTpr_Country, false);
         AddObjectProperty("Locality", gxTpr_Locality, false);
         AddObjectProperty("Organization", gxTpr_Organization, false);
         AddObjectProperty("Organizationunit", gxTpr_Organizationunit, false);
         AddObjectProperty("Serialnumber", gxTpr_Serialnumber, false);
         AddObjectProperty("Stateprovince", gxTpr_Stateprovince, false);
         AddObjectProperty("Street", gxTpr_Street, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Commonname" )]
      [XmlElement(ElementName="Commonname"  )]
      public string gxTpr_Commonname
      {
         get {
            return gxTv_SdtSDTDadosCertificado_Inforequerente_Commonname ;
         }
         // Stores the value first and then calls SetDirty with the field's name. All eight
         // properties repeat this store-then-SetDirty pattern.
         set {
            gxTv_SdtSDTDadosCertificado_Inforequerente_Commonname = value;
            SetDirty("Commonname");
         }
      }

      [SoapElement(ElementName="Country" )]
      [XmlElement(ElementName="Country"  )]
      public string gxTpr_Country
      {
         get {
            return gxTv_SdtSDTDadosCertificado_Inforequerente_Country ;
         }
         set {
            gxTv_SdtSDTDadosCertificado_Inforequerente_Country = value;
            SetDirty("Country");
         }
      }

      [SoapElement(ElementName="Locality" )]
      [XmlElement(ElementName="Locality"  )]
      public string gxTpr_Locality
      {
         get {
            return gxTv_SdtSDTDadosCertificado_Inforequerente_Locality ;
         }
         set {
            gxTv_SdtSDTDadosCertificado_Inforequerente_Locality = value;
            SetDirty("Locality");
         }
      }

      [SoapElement(ElementName="Organization" )]
      [XmlElement(ElementName="Organization"  )]
      public string gxTpr_Organization
      {
         get {
            return gxTv_SdtSDTDadosCertificado_Inforequerente_Organization ;
         }
         set {
            gxTv_SdtSDTDadosCertificado_Inforequerente_Organization = value;
            SetDirty("Organization");
         }
      }

      [SoapElement(ElementName="Organizationunit" )]
      [XmlElement(ElementName="Organizationunit"  )]
      public string gxTpr_Organizationunit
      {
         get {
            return gxTv_SdtSDTDadosCertificado_Inforequerente_Organizationunit ;
         }
         set {
            gxTv_SdtSDTDadosCertificado_Inforequerente_Organizationunit = value;
            SetDirty("Organizationunit");
         }
      }

      [SoapElement(ElementName="Serialnumber" )]
      [XmlElement(ElementName="Serialnumber"  )]
      public string gxTpr_Serialnumber
      {
         get {
            return gxTv_SdtSDTDadosCertificado_Inforequerente_Serialnumber ;
         }
         set {
            gxTv_SdtSDTDadosCertificado_Inforequerente_Serialnumber = value;
            SetDirty("Serialnumber");
         }
      }

      [SoapElement(ElementName="Stateprovince" )]
      [XmlElement(ElementName="Stateprovince"  )]
      public string gxTpr_Stateprovince
      {
         get {
            return gxTv_SdtSDTDadosCertificado_Inforequerente_Stateprovince ;
         }
         set {
            gxTv_SdtSDTDadosCertificado_Inforequerente_Stateprovince = value;
            SetDirty("Stateprovince");
         }
      }

      [SoapElement(ElementName="Street" )]
      [XmlElement(ElementName="Street"  )]
      public string gxTpr_Street
      {
         get {
            return gxTv_SdtSDTDadosCertificado_Inforequerente_Street ;
         }
         set {
            gxTv_SdtSDTDadosCertificado_Inforequerente_Street = value;
            SetDirty("Street");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets all eight fields back to empty strings. The context constructor calls it, and calling
      /// it later clears values without any SetDirty call, unlike the setters.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDadosCertificado_Inforequerente_Commonname = "";
         gxTv_SdtSDTDadosCertificado_Inforequerente_Country = "";
         gxTv_SdtSDTDadosCertificado_Inforequerente_Locality = "";
         gxTv_SdtSDTDadosCertificado_Inforequerente_Organization = "";
         gxTv_SdtSDTDadosCertificado_Inforequerente_Organizationunit = "";
         gxTv_SdtSDTDadosCertificado_Inforequerente_Serialnumber = "";
         gxTv_SdtSDTDadosCertificado_Inforequerente_Stateprovince = "";
         gxTv_SdtSDTDadosCertificado_Inforequerente_Street = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Because it is static, one lazily created table serves every instance, and only JsonMap
      /// reads it.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDadosCertificado_Inforequerente_Commonname ;
      protected string gxTv_SdtSDTDadosCertificado_Inforequerente_Country ;
      protected string gxTv_SdtSDTDadosCertificado_Inforequerente_Locality ;
      protected string gxTv_SdtSDTDadosCertificado_Inforequerente_Organization ;
      protected string gxTv_SdtSDTDadosCertificado_Inforequerente_Organizationunit ;
      protected string gxTv_SdtSDTDadosCertificado_Inforequerente_Serialnumber ;
      protected string gxTv_SdtSDTDadosCertificado_Inforequerente_Stateprovince ;
      protected string gxTv_SdtSDTDadosCertificado_Inforequerente_Street ;
      #endregion
   }
}
