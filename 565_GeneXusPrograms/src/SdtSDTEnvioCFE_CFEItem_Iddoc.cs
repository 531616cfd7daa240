using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.CFEItem.Iddoc")]
   [XmlType(TypeName="SDTEnvioCFE.CFEItem.Iddoc" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_CFEItem_Iddoc : GxUserType
   {
      public SdtSDTEnvioCFE_CFEItem_Iddoc( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Caeapodo = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeadenda = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeexpclaventa = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimp = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimpresora = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeserie = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfexml = "";
      }

      public SdtSDTEnvioCFE_CFEItem_Iddoc( IGxContext context )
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
         AddObjectProperty("CAEApodo", gxTpr_Caeapodo, false);
         AddObjectProperty("CAESeq", gxTpr_Caeseq, false);
         AddObjectProperty("CFEAdenda", gxTpr_Cfeadenda, false);
         AddObjectProperty("CFEExpClaVenta", gxTpr_Cfeexpclaventa, false);
         AddObjectProperty("CFEImp", gxTpr_Cfeimp, false);
         AddObjectProperty("CFEImpCantidad", gxTpr_Cfeimpcantidad, false);
         AddObjectProperty("CFEImpresora", gxTpr_Cfeimpresora, false);
         AddObjectProperty("CFENro", gxTpr_Cfenro, false);
         AddObjectProperty("CFENumReferencia", gxTpr_Cfenumreferencia, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFETipoCFE", gxTpr_Cfetipocfe, false);
         AddObjectProperty("CFEXML", gxTpr_Cfexml, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CAEApodo" )]
      [XmlElement(ElementName="CAEApodo"  )]
      public string gxTpr_Caeapodo
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Caeapodo ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Caeapodo = value;
            SetDirty("Caeapodo");
         }
      }

      [SoapElement(ElementName="CAESeq" )]
      [XmlElement(ElementName="CAESeq"  )]
      public long gxTpr_Caeseq
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Caeseq ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Caeseq = value;
            SetDirty("Caeseq");
         }
      }

      [SoapElement(ElementName="CFEAdenda" )]
      [XmlElement(ElementName="CFEAdenda"  )]
      public string gxTpr_Cfeadenda
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeadenda ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeadenda = value;
            SetDirty("Cfeadenda");
         }
      }

      [SoapElement(ElementName="CFEExpClaVenta" )]
      [XmlElement(ElementName="CFEExpClaVenta"  )]
      public string gxTpr_Cfeexpclaventa
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeexpclaventa ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeexpclaventa = value;
            SetDirty("Cfeexpclaventa");
         }
      }

      [SoapElement(ElementName="CFEImp" )]
      [XmlElement(ElementName="CFEImp"  )]
      public string gxTpr_Cfeimp
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimp ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimp = value;
            SetDirty("Cfeimp");
         }
      }

      [SoapElement(ElementName="CFEImpCantidad" )]
      [XmlElement(ElementName="CFEImpCantidad"  )]
      public short gxTpr_Cfeimpcantidad
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimpcantidad ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimpcantidad = value;
            SetDirty("Cfeimpcantidad");
         }
      }

      [SoapElement(ElementName="CFEImpresora" )]
      [XmlElement(ElementName="CFEImpresora"  )]
      public string gxTpr_Cfeimpresora
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimpresora ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimpresora = value;
            SetDirty("Cfeimpresora");
         }
      }

      [SoapElement(ElementName="CFENro" )]
      [XmlElement(ElementName="CFENro"  )]
      public int gxTpr_Cfenro
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfenro ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfenro = value;
            SetDirty("Cfenro");
         }
      }

      [SoapElement(ElementName="CFENumReferencia" )]
      [XmlElement(ElementName="CFENumReferencia"  )]
      public long gxTpr_Cfenumreferencia
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfenumreferencia ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfenumreferencia = value;
            SetDirty("Cfenumreferencia");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeserie ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfestatus ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFETipoCFE" )]
      [XmlElement(ElementName="CFETipoCFE"  )]
      public short gxTpr_Cfetipocfe
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfetipocfe ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfetipocfe = value;
            SetDirty("Cfetipocfe");
         }
      }

      [SoapElement(ElementName="CFEXML" )]
      [XmlElement(ElementName="CFEXML"  )]
      public string gxTpr_Cfexml
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfexml ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfexml = value;
            SetDirty("Cfexml");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Caeapodo = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeadenda = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeexpclaventa = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimp = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimpresora = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeserie = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfexml = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Caeapodo ;
      protected long gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Caeseq ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeadenda ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeexpclaventa ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimp ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimpcantidad ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeimpresora ;
      protected int gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfenro ;
      protected long gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfenumreferencia ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfeserie ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfestatus ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfetipocfe ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Iddoc_Cfexml ;
      #endregion
   }
}
