/*
 * Carries a short number and two strings as a serializable GeneXus user type, written as XML, SOAP
 * or JSON under the names in its attributes. Values pass through the gxTpr_ properties, whose
 * setters store the value and name the field to SetDirty. ToJSON emits the same three properties
 * in declaration order. Construct with a context when one is available; the parameterless
 * constructor serves XmlSerializer and leaves context unset.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWsFirmaPDEL001")]
   [XmlType(TypeName="SDTWsFirmaPDEL001" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWsFirmaPDEL001 : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. Both strings start empty rather
      /// than null, and the short field starts at 0.
      /// </summary>
      public SdtSDTWsFirmaPDEL001( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWsFirmaPDEL001_Xmldispositivo = "";
         gxTv_SdtSDTWsFirmaPDEL001_Xmlentrada = "";
      }

      /// <summary>
      /// Stores the context before calling initialize, which gives the same empty-string start as
      /// the parameterless constructor.
      /// </summary>
      public SdtSDTWsFirmaPDEL001( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is shared by all instances and created lazily. Nothing here ever fills it, so
      /// every lookup returns null.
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
         // The keys mix spellings, Xmldispositivo beside XMLEntrada, but each one matches its
         // XmlElement name exactly. Keep that match whenever a key changes.
         AddObjectProperty("Acaowsdispositivos", gxTpr_Acaowsdispositivos, false);
         AddObjectProperty("Xmldispositivo", gxTpr_Xmldispositivo, false);
         AddObjectProperty("XMLEntrada", gxTpr_Xmlentrada, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Acaowsdispositivos" )]
      [XmlElement(ElementName="Acaowsdispositivos"  )]
      public short gxTpr_Acaowsdispositivos
      {
         get {
            return gxTv_SdtSDTWsFirmaPDEL001_Acaowsdispositivos ;
         }
         set {
            gxTv_SdtSDTWsFirmaPDEL001_Acaowsdispositivos = value;
            SetDirty("Acaowsdispositivos");
         }
      }

      [SoapElement(ElementName="Xmldispositivo" )]
      [XmlElement(ElementName="Xmldispositivo"  )]
      public string gxTpr_Xmldispositivo
      {
         get {
            return gxTv_SdtSDTWsFirmaPDEL001_Xmldispositivo ;
         }
         set {
            gxTv_SdtSDTWsFirmaPDEL001_Xmldispositivo = value;
            SetDirty("Xmldispositivo");
         }
      }

      [SoapElement(ElementName="XMLEntrada" )]
      [XmlElement(ElementName="XMLEntrada"  )]
      public string gxTpr_Xmlentrada
      {
         get {
            return gxTv_SdtSDTWsFirmaPDEL001_Xmlentrada ;
         }
         set {
            gxTv_SdtSDTWsFirmaPDEL001_Xmlentrada = value;
            SetDirty("Xmlentrada");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Clears the strings only; the short field is left as it is.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTWsFirmaPDEL001_Xmldispositivo = "";
         gxTv_SdtSDTWsFirmaPDEL001_Xmlentrada = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTWsFirmaPDEL001_Acaowsdispositivos ;
      protected string gxTv_SdtSDTWsFirmaPDEL001_Xmldispositivo ;
      protected string gxTv_SdtSDTWsFirmaPDEL001_Xmlentrada ;
      #endregion
   }
}
