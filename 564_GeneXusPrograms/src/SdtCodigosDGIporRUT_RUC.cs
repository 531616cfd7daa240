/*
 * Holds one record made of a list of decimal codes, a text value and a flag, readable and writable
 * as XML under the RUC element and as JSON through ToJSON. Setters used by the program mark the
 * changed field as dirty, while the XML-facing list property does not. The list is created lazily,
 * so an untouched record carries no list at all.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="RUC")]
   [XmlType(TypeName="RUC" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtCodigosDGIporRUT_RUC : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor; it still sets the string to empty so it is never null
      /// before use, matching what initialize does for the context constructor.
      /// </summary>
      public SdtCodigosDGIporRUT_RUC( )
      {
         /* Constructor for serialization */
         gxTv_SdtCodigosDGIporRUT_RUC_Empruc = "";
      }

      public SdtCodigosDGIporRUT_RUC( IGxContext context )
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
      /// Coddgi is written only when the list exists. Reading gxTpr_Coddgi creates it, so even one
      /// read makes an empty list appear in the output. includeState is not consulted.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtCodigosDGIporRUT_RUC_Coddgi != null )
         {
            AddObjectProperty("Coddgi", gxTv_SdtCodigosDGIporRUT_RUC_Coddgi, false);
         }
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("isCasaPrincipalLicenciamiento", gxTpr_Iscasaprincipallicenciamiento, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XmlSerializer reads and writes the list through this property as a Coddgi element with one
      /// Item child per value; the getter creates the list, so deserialization always has one to
      /// fill.
      /// </summary>
      [SoapElement(ElementName="Coddgi" )]
      [XmlArray(ElementName="Coddgi"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<decimal> gxTpr_Coddgi_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtCodigosDGIporRUT_RUC_Coddgi == null )
            {
               gxTv_SdtCodigosDGIporRUT_RUC_Coddgi = new GxSimpleCollection<decimal>();
            }
            return gxTv_SdtCodigosDGIporRUT_RUC_Coddgi ;
         }
         set {
            gxTv_SdtCodigosDGIporRUT_RUC_Coddgi = value;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<decimal> gxTpr_Coddgi
      {
         get {
            if ( gxTv_SdtCodigosDGIporRUT_RUC_Coddgi == null )
            {
               gxTv_SdtCodigosDGIporRUT_RUC_Coddgi = new GxSimpleCollection<decimal>();
            }
            return gxTv_SdtCodigosDGIporRUT_RUC_Coddgi ;
         }
         set {
            gxTv_SdtCodigosDGIporRUT_RUC_Coddgi = value;
            SetDirty("Coddgi");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtCodigosDGIporRUT_RUC_Empruc ;
         }
         set {
            gxTv_SdtCodigosDGIporRUT_RUC_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="isCasaPrincipalLicenciamiento" )]
      [XmlElement(ElementName="isCasaPrincipalLicenciamiento"  )]
      public bool gxTpr_Iscasaprincipallicenciamiento
      {
         get {
            return gxTv_SdtCodigosDGIporRUT_RUC_Iscasaprincipallicenciamiento ;
         }
         set {
            gxTv_SdtCodigosDGIporRUT_RUC_Iscasaprincipallicenciamiento = value;
            SetDirty("Iscasaprincipallicenciamiento");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtCodigosDGIporRUT_RUC_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Stays null until first requested through either property, and ToJSON relies on this to
      /// decide whether to write it.
      /// </summary>
      protected GxSimpleCollection<decimal> gxTv_SdtCodigosDGIporRUT_RUC_Coddgi=null ;
      protected string gxTv_SdtCodigosDGIporRUT_RUC_Empruc ;
      protected bool gxTv_SdtCodigosDGIporRUT_RUC_Iscasaprincipallicenciamiento ;
      #endregion
   }
}
