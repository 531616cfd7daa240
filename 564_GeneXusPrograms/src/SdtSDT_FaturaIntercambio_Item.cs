/*
 * Holds one row of the ITENS list in SdtSDT_FaturaIntercambio: three strings, three long counters
 * and a short. Each property setter stores the value and passes a name to SetDirty. ToJSON writes
 * all seven values under fixed keys whose casing is not uniform, for example QtdEmitidos next to
 * qtdRecebidos, and XML uses the same names as element names. Both constructors leave the strings
 * empty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.FaturaIntercambio.Item")]
   [XmlType(TypeName="SDT.FaturaIntercambio.Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_FaturaIntercambio_Item : GxUserType
   {
      /// <summary>
      /// Presets the three strings to empty, the same values initialize sets, so objects read from
      /// XML start out like objects built with a context.
      /// </summary>
      public SdtSDT_FaturaIntercambio_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_FaturaIntercambio_Item_Chaveparceiro = "";
         gxTv_SdtSDT_FaturaIntercambio_Item_Parceironome = "";
         gxTv_SdtSDT_FaturaIntercambio_Item_Ruc = "";
      }

      public SdtSDT_FaturaIntercambio_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is never filled in this class, so any key maps to null.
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
      /// All seven keys are always written, including zero counters and empty strings. includeState
      /// is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ChaveParceiro", gxTpr_Chaveparceiro, false);
         AddObjectProperty("Parceironome", gxTpr_Parceironome, false);
         AddObjectProperty("QtdEmitidos", gxTpr_Qtdemitidos, false);
         AddObjectProperty("qtdRecebidos", gxTpr_Qtdrecebidos, false);
         AddObjectProperty("QtdTotal", gxTpr_Qtdtotal, false);
         AddObjectProperty("RUC", gxTpr_Ruc, false);
         AddObjectProperty("TipoDorraVia", gxTpr_Tipodorravia, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ChaveParceiro" )]
      [XmlElement(ElementName="ChaveParceiro"  )]
      public string gxTpr_Chaveparceiro
      {
         get {
            return gxTv_SdtSDT_FaturaIntercambio_Item_Chaveparceiro ;
         }
         set {
            gxTv_SdtSDT_FaturaIntercambio_Item_Chaveparceiro = value;
            SetDirty("Chaveparceiro");
         }
      }

      [SoapElement(ElementName="Parceironome" )]
      [XmlElement(ElementName="Parceironome"  )]
      public string gxTpr_Parceironome
      {
         get {
            return gxTv_SdtSDT_FaturaIntercambio_Item_Parceironome ;
         }
         set {
            gxTv_SdtSDT_FaturaIntercambio_Item_Parceironome = value;
            SetDirty("Parceironome");
         }
      }

      /// <summary>
      /// The three counters are independent fields. Nothing here computes QtdTotal from QtdEmitidos
      /// and qtdRecebidos or checks that it equals their sum. A caller that sets 3 and 4 must set
      /// QtdTotal to 7 itself.
      /// </summary>
      [SoapElement(ElementName="QtdEmitidos" )]
      [XmlElement(ElementName="QtdEmitidos"  )]
      public long gxTpr_Qtdemitidos
      {
         get {
            return gxTv_SdtSDT_FaturaIntercambio_Item_Qtdemitidos ;
         }
         set {
            gxTv_SdtSDT_FaturaIntercambio_Item_Qtdemitidos = value;
            SetDirty("Qtdemitidos");
         }
      }

      /// <summary>
      /// This JSON key and XML element start with a lower-case letter, unlike the neighbouring
      /// counters, and consumers have to match that spelling.
      /// </summary>
      [SoapElement(ElementName="qtdRecebidos" )]
      [XmlElement(ElementName="qtdRecebidos"  )]
      public long gxTpr_Qtdrecebidos
      {
         get {
            return gxTv_SdtSDT_FaturaIntercambio_Item_Qtdrecebidos ;
         }
         set {
            gxTv_SdtSDT_FaturaIntercambio_Item_Qtdrecebidos = value;
            SetDirty("Qtdrecebidos");
         }
      }

      [SoapElement(ElementName="QtdTotal" )]
      [XmlElement(ElementName="QtdTotal"  )]
      public long gxTpr_Qtdtotal
      {
         get {
            return gxTv_SdtSDT_FaturaIntercambio_Item_Qtdtotal ;
         }
         set {
            gxTv_SdtSDT_FaturaIntercambio_Item_Qtdtotal = value;
            SetDirty("Qtdtotal");
         }
      }

      [SoapElement(ElementName="RUC" )]
      [XmlElement(ElementName="RUC"  )]
      public string gxTpr_Ruc
      {
         get {
            return gxTv_SdtSDT_FaturaIntercambio_Item_Ruc ;
         }
         set {
            gxTv_SdtSDT_FaturaIntercambio_Item_Ruc = value;
            SetDirty("Ruc");
         }
      }

      /// <summary>
      /// The short is stored as given, with no check on range or allowed values.
      /// </summary>
      [SoapElement(ElementName="TipoDorraVia" )]
      [XmlElement(ElementName="TipoDorraVia"  )]
      public short gxTpr_Tipodorravia
      {
         get {
            return gxTv_SdtSDT_FaturaIntercambio_Item_Tipodorravia ;
         }
         set {
            gxTv_SdtSDT_FaturaIntercambio_Item_Tipodorravia = value;
            SetDirty("Tipodorravia");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Numeric fields are not touched here, so they keep whatever they already hold.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_FaturaIntercambio_Item_Chaveparceiro = "";
         gxTv_SdtSDT_FaturaIntercambio_Item_Parceironome = "";
         gxTv_SdtSDT_FaturaIntercambio_Item_Ruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_FaturaIntercambio_Item_Chaveparceiro ;
      protected string gxTv_SdtSDT_FaturaIntercambio_Item_Parceironome ;
      protected long gxTv_SdtSDT_FaturaIntercambio_Item_Qtdemitidos ;
      protected long gxTv_SdtSDT_FaturaIntercambio_Item_Qtdrecebidos ;
      protected long gxTv_SdtSDT_FaturaIntercambio_Item_Qtdtotal ;
      protected string gxTv_SdtSDT_FaturaIntercambio_Item_Ruc ;
      protected short gxTv_SdtSDT_FaturaIntercambio_Item_Tipodorravia ;
      #endregion
   }
}
