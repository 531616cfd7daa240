/*
 * Holds three strings, AuxReporteDiario, TpDocumentoAssinar and XMLEntrada, for XML, SOAP and JSON
 * exchange. Each constructor leaves all three as empty strings, so none is null unless a caller
 * assigns null. ToJSON writes all three unconditionally, in that order. Setters store the value
 * and pass the property spelling, such as "Xmlentrada", to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWsFirmaPCFE021")]
   [XmlType(TypeName="SDTWsFirmaPCFE021" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWsFirmaPCFE021 : GxUserType
   {
      /// <summary>
      /// Parameterless form for XmlSerializer. It repeats the defaults of initialize by hand, since
      /// it does not call it.
      /// </summary>
      public SdtSDTWsFirmaPCFE021( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWsFirmaPCFE021_Auxreportediario = "";
         gxTv_SdtSDTWsFirmaPCFE021_Tpdocumentoassinar = "";
         gxTv_SdtSDTWsFirmaPCFE021_Xmlentrada = "";
      }

      /// <summary>
      /// Stores context first; initialize then assigns the same empty strings as the constructor
      /// above.
      /// </summary>
      public SdtSDTWsFirmaPCFE021( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The private static table is created on first use and shared by all instances. No code
         // adds entries, so lookups of non-null keys return null.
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
      /// includeState is not consulted. A fresh object yields three keys, each holding an empty
      /// string.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("AuxReporteDiario", gxTpr_Auxreportediario, false);
         AddObjectProperty("TpDocumentoAssinar", gxTpr_Tpdocumentoassinar, false);
         AddObjectProperty("XMLEntrada", gxTpr_Xmlentrada, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="AuxReporteDiario" )]
      [XmlElement(ElementName="AuxReporteDiario"  )]
      public string gxTpr_Auxreportediario
      {
         get {
            return gxTv_SdtSDTWsFirmaPCFE021_Auxreportediario ;
         }
         set {
            gxTv_SdtSDTWsFirmaPCFE021_Auxreportediario = value;
            SetDirty("Auxreportediario");
         }
      }

      [SoapElement(ElementName="TpDocumentoAssinar" )]
      [XmlElement(ElementName="TpDocumentoAssinar"  )]
      public string gxTpr_Tpdocumentoassinar
      {
         get {
            return gxTv_SdtSDTWsFirmaPCFE021_Tpdocumentoassinar ;
         }
         set {
            gxTv_SdtSDTWsFirmaPCFE021_Tpdocumentoassinar = value;
            SetDirty("Tpdocumentoassinar");
         }
      }

      /// <summary>
      /// XMLEntrada is an ordinary string here. Whatever text is assigned is stored and serialized
      /// as element content, with no parsing in this class.
      /// </summary>
      [SoapElement(ElementName="XMLEntrada" )]
      [XmlElement(ElementName="XMLEntrada"  )]
      public string gxTpr_Xmlentrada
      {
         get {
            return gxTv_SdtSDTWsFirmaPCFE021_Xmlentrada ;
         }
         set {
            gxTv_SdtSDTWsFirmaPCFE021_Xmlentrada = value;
            SetDirty("Xmlentrada");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTWsFirmaPCFE021_Auxreportediario = "";
         gxTv_SdtSDTWsFirmaPCFE021_Tpdocumentoassinar = "";
         gxTv_SdtSDTWsFirmaPCFE021_Xmlentrada = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTWsFirmaPCFE021_Auxreportediario ;
      protected string gxTv_SdtSDTWsFirmaPCFE021_Tpdocumentoassinar ;
      protected string gxTv_SdtSDTWsFirmaPCFE021_Xmlentrada ;
      #endregion
   }
}
