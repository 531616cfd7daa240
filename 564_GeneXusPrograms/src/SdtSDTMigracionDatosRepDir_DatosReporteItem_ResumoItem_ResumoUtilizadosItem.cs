/*
 * Holds four values for one item of a nested data structure (two int numbers, a short sequence
 * value and a string) and carries them through XML, SOAP and JSON. Values go in through the gxTpr_
 * properties. Each property stores into a protected backing field and calls the base type's
 * SetDirty with a name cased differently from the serialized element name, for example
 * "Resutinroate" against "ResUtiNroAte". ToJSON reads the same properties and writes them under
 * the element names, so a value set through a property appears under the matching key. Both
 * constructors leave the string field as "" rather than null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosRepDir.DatosReporteItem.ResumoItem.ResumoUtilizadosItem")]
   [XmlType(TypeName="SDTMigracionDatosRepDir.DatosReporteItem.ResumoItem.ResumoUtilizadosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem : GxUserType
   {
      /// <summary>
      /// The serializer builds instances through this constructor, and it never calls initialize or
      /// sets a context. It starts the string field at "" itself, so a freshly deserialized or
      /// empty item never holds null there.
      /// </summary>
      public SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem_Resutiserie = "";
      }

      /// <summary>
      /// Stores the context first and then runs initialize, which resets only the string. The int
      /// and short fields keep their zero defaults.
      /// </summary>
      public SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on the first call, and every instance of this class shares it.
      /// The Hashtable indexer returns null for a missing key, so any name not in the table maps to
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

      /// <summary>
      /// includeState is not read. All four keys are written every time, in this order, including
      /// zeros and an empty string, so an unset value cannot be told apart from an explicit 0 or
      /// "".
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ResUtiNroAte", gxTpr_Resutinroate, false);
         AddObjectProperty("ResUtiNroDe", gxTpr_Resutinrode, false);
         AddObjectProperty("ResUtiSeq", gxTpr_Resutiseq, false);
         AddObjectProperty("ResUtiSerie", gxTpr_Resutiserie, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ResUtiNroAte" )]
      [XmlElement(ElementName="ResUtiNroAte"  )]
      public int gxTpr_Resutinroate
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem_Resutinroate ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem_Resutinroate = value;
            SetDirty("Resutinroate");
         }
      }

      [SoapElement(ElementName="ResUtiNroDe" )]
      [XmlElement(ElementName="ResUtiNroDe"  )]
      public int gxTpr_Resutinrode
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem_Resutinrode ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem_Resutinrode = value;
            SetDirty("Resutinrode");
         }
      }

      [SoapElement(ElementName="ResUtiSeq" )]
      [XmlElement(ElementName="ResUtiSeq"  )]
      public short gxTpr_Resutiseq
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem_Resutiseq ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem_Resutiseq = value;
            SetDirty("Resutiseq");
         }
      }

      [SoapElement(ElementName="ResUtiSerie" )]
      [XmlElement(ElementName="ResUtiSerie"  )]
      public string gxTpr_Resutiserie
      {
         get {
            return gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem_Resutiserie ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem_Resutiserie = value;
            SetDirty("Resutiserie");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string field to "". Calling it on an instance already in use leaves the
      /// three numeric values unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem_Resutiserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem_Resutinroate ;
      protected int gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem_Resutinrode ;
      protected short gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem_Resutiseq ;
      protected string gxTv_SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem_Resutiserie ;
      #endregion
   }
}
