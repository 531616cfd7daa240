/*
 * Holds an error result: a numeric code, a description and three rejection texts. Attributes fix
 * the XML and SOAP element names, and ToJSON writes the JSON. All five properties follow one
 * pattern: the setter stores the value, then reports the property name to SetDirty. The four
 * strings start empty under either constructor, so they are non-null unless a caller assigns null,
 * and the code starts at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCFEErroRetorno")]
   [XmlType(TypeName="SDTCFEErroRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFEErroRetorno : GxUserType
   {
      /// <summary>
      /// XML deserialization uses this form. It sets the same four strings that initialize sets,
      /// but does not assign context.
      /// </summary>
      public SdtSDTCFEErroRetorno( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFEErroRetorno_Cferechazodetalle = "";
         gxTv_SdtSDTCFEErroRetorno_Cferechazoglosa = "";
         gxTv_SdtSDTCFEErroRetorno_Cferechazomotivo = "";
         gxTv_SdtSDTCFEErroRetorno_Errordsc = "";
      }

      /// <summary>
      /// Sets context before resetting the strings.
      /// </summary>
      public SdtSDTCFEErroRetorno( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on the first call and shares it across instances. No entries are
      /// ever added here, so the result is null for every name.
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
      /// Emits the three rejection texts, then the code and its description. The includeState flag
      /// is not consulted, so the output is the same for true and false.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFERechazoDetalle", gxTpr_Cferechazodetalle, false);
         AddObjectProperty("CFERechazoGlosa", gxTpr_Cferechazoglosa, false);
         AddObjectProperty("CFERechazoMotivo", gxTpr_Cferechazomotivo, false);
         AddObjectProperty("ErrorCode", gxTpr_Errorcode, false);
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Each setter passes its property suffix to SetDirty, here Cferechazodetalle rather than the
      /// element name.
      /// </summary>
      [SoapElement(ElementName="CFERechazoDetalle" )]
      [XmlElement(ElementName="CFERechazoDetalle"  )]
      public string gxTpr_Cferechazodetalle
      {
         get {
            return gxTv_SdtSDTCFEErroRetorno_Cferechazodetalle ;
         }
         set {
            gxTv_SdtSDTCFEErroRetorno_Cferechazodetalle = value;
            SetDirty("Cferechazodetalle");
         }
      }

      [SoapElement(ElementName="CFERechazoGlosa" )]
      [XmlElement(ElementName="CFERechazoGlosa"  )]
      public string gxTpr_Cferechazoglosa
      {
         get {
            return gxTv_SdtSDTCFEErroRetorno_Cferechazoglosa ;
         }
         set {
            gxTv_SdtSDTCFEErroRetorno_Cferechazoglosa = value;
            SetDirty("Cferechazoglosa");
         }
      }

      [SoapElement(ElementName="CFERechazoMotivo" )]
      [XmlElement(ElementName="CFERechazoMotivo"  )]
      public string gxTpr_Cferechazomotivo
      {
         get {
            return gxTv_SdtSDTCFEErroRetorno_Cferechazomotivo ;
         }
         set {
            gxTv_SdtSDTCFEErroRetorno_Cferechazomotivo = value;
            SetDirty("Cferechazomotivo");
         }
      }

      /// <summary>
      /// The code has no sentinel value, so an instance with no error set reports 0.
      /// </summary>
      [SoapElement(ElementName="ErrorCode" )]
      [XmlElement(ElementName="ErrorCode"  )]
      public short gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTCFEErroRetorno_Errorcode ;
         }
         set {
            gxTv_SdtSDTCFEErroRetorno_Errorcode = value;
            SetDirty("Errorcode");
         }
      }

      /// <summary>
      /// The description starts as an empty string and is written even when empty.
      /// </summary>
      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTCFEErroRetorno_Errordsc ;
         }
         set {
            gxTv_SdtSDTCFEErroRetorno_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the four strings; a code set earlier survives a second call.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFEErroRetorno_Cferechazodetalle = "";
         gxTv_SdtSDTCFEErroRetorno_Cferechazoglosa = "";
         gxTv_SdtSDTCFEErroRetorno_Cferechazomotivo = "";
         gxTv_SdtSDTCFEErroRetorno_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by all instances of this type; only JsonMap touches it.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTCFEErroRetorno_Cferechazodetalle ;
      protected string gxTv_SdtSDTCFEErroRetorno_Cferechazoglosa ;
      protected string gxTv_SdtSDTCFEErroRetorno_Cferechazomotivo ;
      protected short gxTv_SdtSDTCFEErroRetorno_Errorcode ;
      protected string gxTv_SdtSDTCFEErroRetorno_Errordsc ;
      #endregion
   }
}
