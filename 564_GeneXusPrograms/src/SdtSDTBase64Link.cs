/*
 * Carries two strings, named PDFBase64 and PDFLink, to XML, SOAP and JSON. Both start empty on
 * either constructor path, and the setters mark them dirty. ToJSON writes both keys every time, so
 * a consumer receives empty strings rather than missing keys when a value was never set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTBase64Link")]
   [XmlType(TypeName="SDTBase64Link" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTBase64Link : GxUserType
   {
      public SdtSDTBase64Link( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTBase64Link_Pdfbase64 = "";
         gxTv_SdtSDTBase64Link_Pdflink = "";
      }

      /// <summary>
      /// This constructor calls initialize, which repeats the empty-string defaults that the
      /// parameterless constructor sets directly.
      /// </summary>
      public SdtSDTBase64Link( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared by all instances and has no keys in the shown code, so null is
      /// returned for any name.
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
         AddObjectProperty("PDFBase64", gxTpr_Pdfbase64, false);
         AddObjectProperty("PDFLink", gxTpr_Pdflink, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="PDFBase64" )]
      [XmlElement(ElementName="PDFBase64"  )]
      public string gxTpr_Pdfbase64
      {
         get {
            return gxTv_SdtSDTBase64Link_Pdfbase64 ;
         }
         set {
            // The string is stored as given, with no length check or conversion. Whatever text the
            // caller assigns is exactly what gets serialized.
            gxTv_SdtSDTBase64Link_Pdfbase64 = value;
            SetDirty("Pdfbase64");
         }
      }

      [SoapElement(ElementName="PDFLink" )]
      [XmlElement(ElementName="PDFLink"  )]
      public string gxTpr_Pdflink
      {
         get {
            return gxTv_SdtSDTBase64Link_Pdflink ;
         }
         set {
            gxTv_SdtSDTBase64Link_Pdflink = value;
            SetDirty("Pdflink");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTBase64Link_Pdfbase64 = "";
         gxTv_SdtSDTBase64Link_Pdflink = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTBase64Link_Pdfbase64 ;
      protected string gxTv_SdtSDTBase64Link_Pdflink ;
      #endregion
   }
}
