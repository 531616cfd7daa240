/*
 * Holds a text run of an email as a string plus two flags, bold and italic, for the GeneXus
 * runtime to move through XML, SOAP and JSON. The constructors and initialize set only the string,
 * to empty; both flags start false as bool defaults. Each setter stores its value and then calls
 * SetDirty. ToJSON writes the two flags first and the text last.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDadosEmail.SDTDadosEmailItem.Texto")]
   [XmlType(TypeName="SDTDadosEmail.SDTDadosEmailItem.Texto" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosEmail_SDTDadosEmailItem_Texto : GxUserType
   {
      public SdtSDTDadosEmail_SDTDadosEmailItem_Texto( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Texto_Texto = "";
      }

      public SdtSDTDadosEmail_SDTDadosEmailItem_Texto( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper starts empty and is never filled here, so this returns null for any key.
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
         // The flags go out under the lower-camel keys "isBold" and "isItalic", which match their
         // XML element names, while SetDirty receives "Isbold" and "Isitalic".
         AddObjectProperty("isBold", gxTpr_Isbold, false);
         AddObjectProperty("isItalic", gxTpr_Isitalic, false);
         AddObjectProperty("Texto", gxTpr_Texto, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="isBold" )]
      [XmlElement(ElementName="isBold"  )]
      public bool gxTpr_Isbold
      {
         get {
            return gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Texto_Isbold ;
         }
         set {
            gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Texto_Isbold = value;
            SetDirty("Isbold");
         }
      }

      [SoapElement(ElementName="isItalic" )]
      [XmlElement(ElementName="isItalic"  )]
      public bool gxTpr_Isitalic
      {
         get {
            return gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Texto_Isitalic ;
         }
         set {
            gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Texto_Isitalic = value;
            SetDirty("Isitalic");
         }
      }

      /// <summary>
      /// The text property keeps the same name, Texto, in XML, SOAP, JSON and SetDirty.
      /// </summary>
      [SoapElement(ElementName="Texto" )]
      [XmlElement(ElementName="Texto"  )]
      public string gxTpr_Texto
      {
         get {
            return gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Texto_Texto ;
         }
         set {
            gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Texto_Texto = value;
            SetDirty("Texto");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the text; a flag that was set earlier keeps its value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Texto_Texto = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected bool gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Texto_Isbold ;
      protected bool gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Texto_Isitalic ;
      protected string gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Texto_Texto ;
      #endregion
   }
}
