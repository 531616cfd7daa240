/*
 * Describes one billing type as a serializable GeneXus user type: a bool Isindanulacion, a short
 * TpFaturacao and a string Tpfaturacaodsc. Setters store the value and pass a name to SetDirty.
 * ToJSON emits all three properties in a fixed order under the XmlElement names, and JsonMap
 * answers from an empty static table.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT_Indicadores_Facturacao_Item")]
   [XmlType(TypeName="SDT_Indicadores_Facturacao_Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Indicadores_Facturacao_SDT_Indicadores_Facturacao_Item : GxUserType
   {
      /// <summary>
      /// Only the description needs a starting value. The bool defaults to false and the short to
      /// 0.
      /// </summary>
      public SdtSDT_Indicadores_Facturacao_SDT_Indicadores_Facturacao_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Indicadores_Facturacao_SDT_Indicadores_Facturacao_Item_Tpfaturacaodsc = "";
      }

      public SdtSDT_Indicadores_Facturacao_SDT_Indicadores_Facturacao_Item( IGxContext context )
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
      /// includeState is never consulted, so all three properties are always added, even when they
      /// still hold false, 0 or an empty string.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Isindanulacion", gxTpr_Isindanulacion, false);
         AddObjectProperty("TpFaturacao", gxTpr_Tpfaturacao, false);
         AddObjectProperty("Tpfaturacaodsc", gxTpr_Tpfaturacaodsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Isindanulacion" )]
      [XmlElement(ElementName="Isindanulacion"  )]
      public bool gxTpr_Isindanulacion
      {
         get {
            return gxTv_SdtSDT_Indicadores_Facturacao_SDT_Indicadores_Facturacao_Item_Isindanulacion ;
         }
         set {
            gxTv_SdtSDT_Indicadores_Facturacao_SDT_Indicadores_Facturacao_Item_Isindanulacion = value;
            SetDirty("Isindanulacion");
         }
      }

      /// <summary>
      /// TpFaturacao is a short, so codes outside -32768 to 32767 cannot be stored. Its element
      /// name has a capital F, while SetDirty receives Tpfaturacao.
      /// </summary>
      [SoapElement(ElementName="TpFaturacao" )]
      [XmlElement(ElementName="TpFaturacao"  )]
      public short gxTpr_Tpfaturacao
      {
         get {
            return gxTv_SdtSDT_Indicadores_Facturacao_SDT_Indicadores_Facturacao_Item_Tpfaturacao ;
         }
         set {
            gxTv_SdtSDT_Indicadores_Facturacao_SDT_Indicadores_Facturacao_Item_Tpfaturacao = value;
            SetDirty("Tpfaturacao");
         }
      }

      [SoapElement(ElementName="Tpfaturacaodsc" )]
      [XmlElement(ElementName="Tpfaturacaodsc"  )]
      public string gxTpr_Tpfaturacaodsc
      {
         get {
            return gxTv_SdtSDT_Indicadores_Facturacao_SDT_Indicadores_Facturacao_Item_Tpfaturacaodsc ;
         }
         set {
            gxTv_SdtSDT_Indicadores_Facturacao_SDT_Indicadores_Facturacao_Item_Tpfaturacaodsc = value;
            SetDirty("Tpfaturacaodsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the description; Isindanulacion and TpFaturacao keep whatever they hold.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Indicadores_Facturacao_SDT_Indicadores_Facturacao_Item_Tpfaturacaodsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One static table is shared by every instance, and nothing in this class adds to it.
      /// </summary>
      private static Hashtable mapper;
      protected bool gxTv_SdtSDT_Indicadores_Facturacao_SDT_Indicadores_Facturacao_Item_Isindanulacion ;
      protected short gxTv_SdtSDT_Indicadores_Facturacao_SDT_Indicadores_Facturacao_Item_Tpfaturacao ;
      protected string gxTv_SdtSDT_Indicadores_Facturacao_SDT_Indicadores_Facturacao_Item_Tpfaturacaodsc ;
      #endregion
   }
}
