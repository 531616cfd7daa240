/*
 * Holds five text fields, Commonname, Country, Locality, Organization and Organizationunit, used
 * as the Infoemissor part of SdtSDTDadosCertificado. Both constructors leave every field as an
 * empty string, so readers see null only if a caller assigns it. Each setter passes its property
 * name to SetDirty. ToJSON writes all five fields on every call, under the same names the XML
 * elements use.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDadosCertificado.Infoemissor")]
   [XmlType(TypeName="SDTDadosCertificado.Infoemissor" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosCertificado_Infoemissor : GxUserType
   {
      /// <summary>
      /// Sets the same five empty strings as initialize. XmlSerializer creates instances through
      /// this constructor and does not call initialize, so without these lines the fields would
      /// start null on that path.
      /// </summary>
      public SdtSDTDadosCertificado_Infoemissor( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosCertificado_Infoemissor_Commonname = "";
         gxTv_SdtSDTDadosCertificado_Infoemissor_Country = "";
         gxTv_SdtSDTDadosCertificado_Infoemissor_Locality = "";
         gxTv_SdtSDTDadosCertificado_Infoemissor_Organization = "";
         gxTv_SdtSDTDadosCertificado_Infoemissor_Organizationunit = "";
      }

      /// <summary>
      /// SdtSDTDadosCertificado calls this constructor when its Infoemissor getter creates the
      /// part, passing its own context.
      /// </summary>
      public SdtSDTDadosCertificado_Infoemissor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private and gets no entries here, so the result is always null.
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
      /// No field is skipped, so an empty string is passed on just like a filled one. includeState
      /// is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Commonname", gxTpr_Commonname, false);
         AddObjectProperty("Country", gxTpr_Country, false);
         AddObjectProperty("Locality", gxTpr_Locality, false);
         AddObjectProperty("Organization", gxTpr_Organization, false);
         AddObjectProperty("Organizationunit", gxTpr_Organizationunit, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Commonname" )]
      [XmlElement(ElementName="Commonname"  )]
      public string gxTpr_Commonname
      {
         get {
            return gxTv_SdtSDTDadosCertificado_Infoemissor_Commonname ;
         }
         // Stores the value exactly as given, null included, and ToJSON then passes that null on.
         set {
            gxTv_SdtSDTDadosCertificado_Infoemissor_Commonname = value;
            SetDirty("Commonname");
         }
      }

      [SoapElement(ElementName="Country" )]
      [XmlElement(ElementName="Country"  )]
      public string gxTpr_Country
      {
         get {
            return gxTv_SdtSDTDadosCertificado_Infoemissor_Country ;
         }
         set {
            gxTv_SdtSDTDadosCertificado_Infoemissor_Country = value;
            SetDirty("Country");
         }
      }

      [SoapElement(ElementName="Locality" )]
      [XmlElement(ElementName="Locality"  )]
      public string gxTpr_Locality
      {
         get {
            return gxTv_SdtSDTDadosCertificado_Infoemissor_Locality ;
         }
         set {
            gxTv_SdtSDTDadosCertificado_Infoemissor_Locality = value;
            SetDirty("Locality");
         }
      }

      [SoapElement(ElementName="Organization" )]
      [XmlElement(ElementName="Organization"  )]
      public string gxTpr_Organization
      {
         get {
            return gxTv_SdtSDTDadosCertificado_Infoemissor_Organization ;
         }
         set {
            gxTv_SdtSDTDadosCertificado_Infoemissor_Organization = value;
            SetDirty("Organization");
         }
      }

      [SoapElement(ElementName="Organizationunit" )]
      [XmlElement(ElementName="Organizationunit"  )]
      public string gxTpr_Organizationunit
      {
         get {
            return gxTv_SdtSDTDadosCertificado_Infoemissor_Organizationunit ;
         }
         set {
            gxTv_SdtSDTDadosCertificado_Infoemissor_Organizationunit = value;
            SetDirty("Organizationunit");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Mirrors the parameterless constructor, so both ways of building the object start from the
      /// same five empty strings.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDadosCertificado_Infoemissor_Commonname = "";
         gxTv_SdtSDTDadosCertificado_Infoemissor_Country = "";
         gxTv_SdtSDTDadosCertificado_Infoemissor_Locality = "";
         gxTv_SdtSDTDadosCertificado_Infoemissor_Organization = "";
         gxTv_SdtSDTDadosCertificado_Infoemissor_Organizationunit = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDadosCertificado_Infoemissor_Commonname ;
      protected string gxTv_SdtSDTDadosCertificado_Infoemissor_Country ;
      protected string gxTv_SdtSDTDadosCertificado_Infoemissor_Locality ;
      protected string gxTv_SdtSDTDadosCertificado_Infoemissor_Organization ;
      protected string gxTv_SdtSDTDadosCertificado_Infoemissor_Organizationunit ;
      #endregion
   }
}
