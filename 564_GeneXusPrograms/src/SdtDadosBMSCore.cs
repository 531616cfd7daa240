/*
 * Holds three values, the ativo flag, the long Organizacaoid and the Produtoidexterno text, and
 * maps them to XML under the DadosBMSCore element and to JSON through ToJSON. Each setter stores
 * the value and marks that field dirty under its own name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="DadosBMSCore")]
   [XmlType(TypeName="DadosBMSCore" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDadosBMSCore : GxUserType
   {
      /// <summary>
      /// Only the string needs setting, because the flag and the long start at false and 0 by
      /// default; as a result, a new object never holds a null text.
      /// </summary>
      public SdtDadosBMSCore( )
      {
         /* Constructor for serialization */
         gxTv_SdtDadosBMSCore_Produtoidexterno = "";
      }

      public SdtDadosBMSCore( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lookups always return null here, because the lazily created table is never filled in this
      /// class.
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
      /// All three values are always written, so defaults go out as false, 0 and an empty string,
      /// and includeState changes nothing.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ativo", gxTpr_Ativo, false);
         AddObjectProperty("Organizacaoid", gxTpr_Organizacaoid, false);
         AddObjectProperty("Produtoidexterno", gxTpr_Produtoidexterno, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ativo" )]
      [XmlElement(ElementName="ativo"  )]
      public bool gxTpr_Ativo
      {
         get {
            return gxTv_SdtDadosBMSCore_Ativo ;
         }
         set {
            gxTv_SdtDadosBMSCore_Ativo = value;
            SetDirty("Ativo");
         }
      }

      [SoapElement(ElementName="Organizacaoid" )]
      [XmlElement(ElementName="Organizacaoid"  )]
      public long gxTpr_Organizacaoid
      {
         get {
            return gxTv_SdtDadosBMSCore_Organizacaoid ;
         }
         set {
            gxTv_SdtDadosBMSCore_Organizacaoid = value;
            SetDirty("Organizacaoid");
         }
      }

      [SoapElement(ElementName="Produtoidexterno" )]
      [XmlElement(ElementName="Produtoidexterno"  )]
      public string gxTpr_Produtoidexterno
      {
         get {
            return gxTv_SdtDadosBMSCore_Produtoidexterno ;
         }
         set {
            gxTv_SdtDadosBMSCore_Produtoidexterno = value;
            SetDirty("Produtoidexterno");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the text; it is called from the context constructor, where the flag and the
      /// number are still at their defaults.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDadosBMSCore_Produtoidexterno = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected bool gxTv_SdtDadosBMSCore_Ativo ;
      protected long gxTv_SdtDadosBMSCore_Organizacaoid ;
      protected string gxTv_SdtDadosBMSCore_Produtoidexterno ;
      #endregion
   }
}
