/*
 * Holds one entry of the Contactos collection of SdtSDTDadosRUTDGI, made of a numeric code and two
 * strings, for XML, SOAP and JSON output. Each setter writes its protected field and then calls
 * SetDirty with the field name. The parameterless constructor, used by the XmlSerializer, and
 * initialize both set the strings to empty, leaving the code at its default of 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML type name matches the item type string the parent passes when it creates its
   /// Contactos collection.
   /// </summary>
   [XmlRoot(ElementName="SDTDadosRUTDGI.ContactosItem")]
   [XmlType(TypeName="SDTDadosRUTDGI.ContactosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosRUTDGI_ContactosItem : GxUserType
   {
      public SdtSDTDadosRUTDGI_ContactosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosRUTDGI_ContactosItem_Rcpcondescripcion = "";
         gxTv_SdtSDTDadosRUTDGI_ContactosItem_Rcpcondetalle = "";
      }

      public SdtSDTDadosRUTDGI_ContactosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The lookup table is static and empty unless filled elsewhere, so a missing key returns
      /// null from Hashtable.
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
      /// Emits the three fields in fixed order under the same names as the XML elements; none is
      /// ever skipped.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Rcpconcodigo", gxTpr_Rcpconcodigo, false);
         AddObjectProperty("Rcpcondescripcion", gxTpr_Rcpcondescripcion, false);
         AddObjectProperty("Rcpcondetalle", gxTpr_Rcpcondetalle, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Rcpconcodigo" )]
      [XmlElement(ElementName="Rcpconcodigo"  )]
      public long gxTpr_Rcpconcodigo
      {
         get {
            return gxTv_SdtSDTDadosRUTDGI_ContactosItem_Rcpconcodigo ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_ContactosItem_Rcpconcodigo = value;
            SetDirty("Rcpconcodigo");
         }
      }

      [SoapElement(ElementName="Rcpcondescripcion" )]
      [XmlElement(ElementName="Rcpcondescripcion"  )]
      public string gxTpr_Rcpcondescripcion
      {
         get {
            return gxTv_SdtSDTDadosRUTDGI_ContactosItem_Rcpcondescripcion ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_ContactosItem_Rcpcondescripcion = value;
            SetDirty("Rcpcondescripcion");
         }
      }

      [SoapElement(ElementName="Rcpcondetalle" )]
      [XmlElement(ElementName="Rcpcondetalle"  )]
      public string gxTpr_Rcpcondetalle
      {
         get {
            return gxTv_SdtSDTDadosRUTDGI_ContactosItem_Rcpcondetalle ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_ContactosItem_Rcpcondetalle = value;
            SetDirty("Rcpcondetalle");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the string fields are reset; Rcpconcodigo keeps whatever value it had.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDadosRUTDGI_ContactosItem_Rcpcondescripcion = "";
         gxTv_SdtSDTDadosRUTDGI_ContactosItem_Rcpcondetalle = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTDadosRUTDGI_ContactosItem_Rcpconcodigo ;
      protected string gxTv_SdtSDTDadosRUTDGI_ContactosItem_Rcpcondescripcion ;
      protected string gxTv_SdtSDTDadosRUTDGI_ContactosItem_Rcpcondetalle ;
      #endregion
   }
}
