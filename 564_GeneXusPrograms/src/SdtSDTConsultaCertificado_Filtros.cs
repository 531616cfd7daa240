/*
 * Carries three query filters as a GeneXus structured type for XML, SOAP and JSON: an int
 * interval, a status string and a list of strings. Either constructor starts the status as an
 * empty string and the interval at 0. The list stays null until one of its two properties is read
 * or assigned. Both list properties share one backing field; one is shaped for XML and SOAP, the
 * other for program code.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaCertificado.Filtros")]
   [XmlType(TypeName="SDTConsultaCertificado.Filtros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaCertificado_Filtros : GxUserType
   {
      public SdtSDTConsultaCertificado_Filtros( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaCertificado_Filtros_Cerstatus = "";
      }

      public SdtSDTConsultaCertificado_Filtros( IGxContext context )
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
      /// Always writes the interval and the status. The list is written only when its field is
      /// non-null, so a filter whose list was never touched omits EmpRucCollection. Reading either
      /// list property beforehand creates the list, and an empty EmpRucCollection is then passed
      /// along.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Cerintervalo", gxTpr_Cerintervalo, false);
         AddObjectProperty("CerStatus", gxTpr_Cerstatus, false);
         if ( gxTv_SdtSDTConsultaCertificado_Filtros_Empruccollection != null )
         {
            AddObjectProperty("EmpRucCollection", gxTv_SdtSDTConsultaCertificado_Filtros_Empruccollection, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Cerintervalo" )]
      [XmlElement(ElementName="Cerintervalo"  )]
      public int gxTpr_Cerintervalo
      {
         get {
            return gxTv_SdtSDTConsultaCertificado_Filtros_Cerintervalo ;
         }
         set {
            gxTv_SdtSDTConsultaCertificado_Filtros_Cerintervalo = value;
            SetDirty("Cerintervalo");
         }
      }

      [SoapElement(ElementName="CerStatus" )]
      [XmlElement(ElementName="CerStatus"  )]
      public string gxTpr_Cerstatus
      {
         get {
            return gxTv_SdtSDTConsultaCertificado_Filtros_Cerstatus ;
         }
         set {
            gxTv_SdtSDTConsultaCertificado_Filtros_Cerstatus = value;
            SetDirty("Cerstatus");
         }
      }

      /// <summary>
      /// This is the serialized form of the list: each string becomes an Item element inside
      /// EmpRucCollection. Its setter replaces the list without calling SetDirty, unlike the setter
      /// of gxTpr_Empruccollection.
      /// </summary>
      [SoapElement(ElementName="EmpRucCollection" )]
      [XmlArray(ElementName="EmpRucCollection"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Empruccollection_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtSDTConsultaCertificado_Filtros_Empruccollection == null )
            {
               gxTv_SdtSDTConsultaCertificado_Filtros_Empruccollection = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSDTConsultaCertificado_Filtros_Empruccollection ;
         }
         set {
            gxTv_SdtSDTConsultaCertificado_Filtros_Empruccollection = value;
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP, this is where code reads and writes the list. The getter creates
      /// an empty list on first read, so callers can add items without a null check.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Empruccollection
      {
         get {
            if ( gxTv_SdtSDTConsultaCertificado_Filtros_Empruccollection == null )
            {
               gxTv_SdtSDTConsultaCertificado_Filtros_Empruccollection = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSDTConsultaCertificado_Filtros_Empruccollection ;
         }
         set {
            gxTv_SdtSDTConsultaCertificado_Filtros_Empruccollection = value;
            SetDirty("Empruccollection");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the context constructor calls this; the parameterless constructor sets the same empty
      /// status directly.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTConsultaCertificado_Filtros_Cerstatus = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTConsultaCertificado_Filtros_Cerintervalo ;
      protected string gxTv_SdtSDTConsultaCertificado_Filtros_Cerstatus ;
      protected GxSimpleCollection<string> gxTv_SdtSDTConsultaCertificado_Filtros_Empruccollection=null ;
      #endregion
   }
}
