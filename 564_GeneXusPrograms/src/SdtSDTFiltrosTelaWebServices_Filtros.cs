/*
 * Holds the Filtros part nested in SdtSDTFiltrosTelaWebServices: a long Wsvcodigo, the shorts
 * Wsvtipo and Wsvambiente, and a string Wsvdescricao. Each property stores to its backing field
 * and calls SetDirty with the field's name. ToJSON hands all four to AddObjectProperty in
 * declaration order. Only the IGxContext constructor runs initialize, and that is what turns
 * Wsvdescricao from null into an empty string.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFiltrosTelaWebServices.Filtros")]
   [XmlType(TypeName="SDTFiltrosTelaWebServices.Filtros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFiltrosTelaWebServices_Filtros : GxUserType
   {
      /// <summary>
      /// Leaves Wsvdescricao null and context unassigned. XmlSerializer uses this constructor
      /// before filling members from the element.
      /// </summary>
      public SdtSDTFiltrosTelaWebServices_Filtros( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTFiltrosTelaWebServices_Filtros( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily builds the shared static mapper. Nothing adds entries here, so any non-null key
      /// maps to null.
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
         // Makes no null or zero checks, so zero codes and a null Wsvdescricao left by the
         // parameterless constructor are passed on as they are.
         AddObjectProperty("Wsvcodigo", gxTpr_Wsvcodigo, false);
         AddObjectProperty("Wsvtipo", gxTpr_Wsvtipo, false);
         AddObjectProperty("Wsvdescricao", gxTpr_Wsvdescricao, false);
         AddObjectProperty("Wsvambiente", gxTpr_Wsvambiente, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Numeric properties are value types, so XML always carries them; a Wsvtipo of 0 is written
      /// as a Wsvtipo element containing 0.
      /// </summary>
      [SoapElement(ElementName="Wsvcodigo" )]
      [XmlElement(ElementName="Wsvcodigo"  )]
      public long gxTpr_Wsvcodigo
      {
         get {
            return gxTv_SdtSDTFiltrosTelaWebServices_Filtros_Wsvcodigo ;
         }
         set {
            gxTv_SdtSDTFiltrosTelaWebServices_Filtros_Wsvcodigo = value;
            SetDirty("Wsvcodigo");
         }
      }

      [SoapElement(ElementName="Wsvtipo" )]
      [XmlElement(ElementName="Wsvtipo"  )]
      public short gxTpr_Wsvtipo
      {
         get {
            return gxTv_SdtSDTFiltrosTelaWebServices_Filtros_Wsvtipo ;
         }
         set {
            gxTv_SdtSDTFiltrosTelaWebServices_Filtros_Wsvtipo = value;
            SetDirty("Wsvtipo");
         }
      }

      [SoapElement(ElementName="Wsvdescricao" )]
      [XmlElement(ElementName="Wsvdescricao"  )]
      public string gxTpr_Wsvdescricao
      {
         get {
            return gxTv_SdtSDTFiltrosTelaWebServices_Filtros_Wsvdescricao ;
         }
         set {
            // Stores null as given; only initialize sets the empty-string default.
            gxTv_SdtSDTFiltrosTelaWebServices_Filtros_Wsvdescricao = value;
            SetDirty("Wsvdescricao");
         }
      }

      [SoapElement(ElementName="Wsvambiente" )]
      [XmlElement(ElementName="Wsvambiente"  )]
      public short gxTpr_Wsvambiente
      {
         get {
            return gxTv_SdtSDTFiltrosTelaWebServices_Filtros_Wsvambiente ;
         }
         set {
            gxTv_SdtSDTFiltrosTelaWebServices_Filtros_Wsvambiente = value;
            SetDirty("Wsvambiente");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// The numbers stay at their zero defaults; only the string needs a non-null starting value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTFiltrosTelaWebServices_Filtros_Wsvdescricao = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTFiltrosTelaWebServices_Filtros_Wsvcodigo ;
      protected short gxTv_SdtSDTFiltrosTelaWebServices_Filtros_Wsvtipo ;
      protected string gxTv_SdtSDTFiltrosTelaWebServices_Filtros_Wsvdescricao ;
      protected short gxTv_SdtSDTFiltrosTelaWebServices_Filtros_Wsvambiente ;
      #endregion
   }
}
