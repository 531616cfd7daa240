using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="Lote")]
   [XmlType(TypeName="Lote" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Lote_Manutencao_Lote : GxUserType
   {
      public SdtSDT_Lote_Manutencao_Lote( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_Lote_Manutencao_Lote( IGxContext context )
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

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("LotCodigo", gxTpr_Lotcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="LotCodigo" )]
      [XmlElement(ElementName="LotCodigo"  )]
      public long gxTpr_Lotcodigo
      {
         get {
            return gxTv_SdtSDT_Lote_Manutencao_Lote_Lotcodigo ;
         }
         set {
            gxTv_SdtSDT_Lote_Manutencao_Lote_Lotcodigo = value;
            SetDirty("Lotcodigo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDT_Lote_Manutencao_Lote_Lotcodigo ;
      #endregion
   }
}
