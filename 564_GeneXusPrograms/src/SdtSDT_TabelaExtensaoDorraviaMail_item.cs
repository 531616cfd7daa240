/*
 * Holds two flags and three text values as one item, laid out for XML and SOAP by attributes and
 * written to JSON by ToJSON. Each setter stores its value and reports the field name to SetDirty.
 * Under either constructor the flags start false and the strings start empty, so a new item has no
 * null fields.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="item")]
   [XmlType(TypeName="item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_TabelaExtensaoDorraviaMail_item : GxUserType
   {
      /// <summary>
      /// Sets the three strings to empty; the two bool fields keep their default, false.
      /// </summary>
      public SdtSDT_TabelaExtensaoDorraviaMail_item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_TabelaExtensaoDorraviaMail_item_Emprazsocial = "";
         gxTv_SdtSDT_TabelaExtensaoDorraviaMail_item_Empruc = "";
         gxTv_SdtSDT_TabelaExtensaoDorraviaMail_item_Remitente = "";
      }

      /// <summary>
      /// Keeps the context and then runs initialize, which gives the same starting values as the
      /// parameterless constructor.
      /// </summary>
      public SdtSDT_TabelaExtensaoDorraviaMail_item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Uses a static table shared by all items and created on the first call; unknown keys return
      /// null.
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

      public override void ToJSON( bool includeState)
      {
         // The JSON keys repeat the XML element names, including the upper-case ENVIO, so both
         // formats use the same spellings.
         AddObjectProperty("Descarga", gxTpr_Descarga, false);
         AddObjectProperty("EmpRazSocial", gxTpr_Emprazsocial, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("ENVIO", gxTpr_Envio, false);
         AddObjectProperty("Remitente", gxTpr_Remitente, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Descarga" )]
      [XmlElement(ElementName="Descarga"  )]
      public bool gxTpr_Descarga
      {
         get {
            return gxTv_SdtSDT_TabelaExtensaoDorraviaMail_item_Descarga ;
         }
         set {
            gxTv_SdtSDT_TabelaExtensaoDorraviaMail_item_Descarga = value;
            SetDirty("Descarga");
         }
      }

      [SoapElement(ElementName="EmpRazSocial" )]
      [XmlElement(ElementName="EmpRazSocial"  )]
      public string gxTpr_Emprazsocial
      {
         get {
            return gxTv_SdtSDT_TabelaExtensaoDorraviaMail_item_Emprazsocial ;
         }
         set {
            // A null assigned here is kept as null and replaces the empty string set at
            // construction.
            gxTv_SdtSDT_TabelaExtensaoDorraviaMail_item_Emprazsocial = value;
            SetDirty("Emprazsocial");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDT_TabelaExtensaoDorraviaMail_item_Empruc ;
         }
         set {
            gxTv_SdtSDT_TabelaExtensaoDorraviaMail_item_Empruc = value;
            SetDirty("Empruc");
         }
      }

      /// <summary>
      /// The XML element is named ENVIO, while the property and the dirty-field name use Envio;
      /// renaming one of these does not change the others.
      /// </summary>
      [SoapElement(ElementName="ENVIO" )]
      [XmlElement(ElementName="ENVIO"  )]
      public bool gxTpr_Envio
      {
         get {
            return gxTv_SdtSDT_TabelaExtensaoDorraviaMail_item_Envio ;
         }
         set {
            gxTv_SdtSDT_TabelaExtensaoDorraviaMail_item_Envio = value;
            SetDirty("Envio");
         }
      }

      [SoapElement(ElementName="Remitente" )]
      [XmlElement(ElementName="Remitente"  )]
      public string gxTpr_Remitente
      {
         get {
            return gxTv_SdtSDT_TabelaExtensaoDorraviaMail_item_Remitente ;
         }
         set {
            gxTv_SdtSDT_TabelaExtensaoDorraviaMail_item_Remitente = value;
            SetDirty("Remitente");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string fields; the two flags are left as they are, so calling this on a
      /// used item does not clear them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_TabelaExtensaoDorraviaMail_item_Emprazsocial = "";
         gxTv_SdtSDT_TabelaExtensaoDorraviaMail_item_Empruc = "";
         gxTv_SdtSDT_TabelaExtensaoDorraviaMail_item_Remitente = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table serves every instance of this type.
      /// </summary>
      private static Hashtable mapper;
      protected bool gxTv_SdtSDT_TabelaExtensaoDorraviaMail_item_Descarga ;
      protected string gxTv_SdtSDT_TabelaExtensaoDorraviaMail_item_Emprazsocial ;
      protected string gxTv_SdtSDT_TabelaExtensaoDorraviaMail_item_Empruc ;
      protected bool gxTv_SdtSDT_TabelaExtensaoDorraviaMail_item_Envio ;
      protected string gxTv_SdtSDT_TabelaExtensaoDorraviaMail_item_Remitente ;
      #endregion
   }
}
