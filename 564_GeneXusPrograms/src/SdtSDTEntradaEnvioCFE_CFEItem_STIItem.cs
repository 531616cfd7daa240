using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.STIItem")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.STIItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_STIItem : GxUserType
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_STIItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotglosasti = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotnrosti = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotordensti = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotvalsubtotsti = "";
      }

      public SdtSDTEntradaEnvioCFE_CFEItem_STIItem( IGxContext context )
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
         AddObjectProperty("SubTotGlosaSTI", gxTpr_Subtotglosasti, false);
         AddObjectProperty("SubTotNroSTI", gxTpr_Subtotnrosti, false);
         AddObjectProperty("SubTotOrdenSTI", gxTpr_Subtotordensti, false);
         AddObjectProperty("SubTotValSubtotSTI", gxTpr_Subtotvalsubtotsti, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="SubTotGlosaSTI" )]
      [XmlElement(ElementName="SubTotGlosaSTI"  )]
      public string gxTpr_Subtotglosasti
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotglosasti ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotglosasti = value;
            SetDirty("Subtotglosasti");
         }
      }

      [SoapElement(ElementName="SubTotNroSTI" )]
      [XmlElement(ElementName="SubTotNroSTI"  )]
      public string gxTpr_Subtotnrosti
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotnrosti ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotnrosti = value;
            SetDirty("Subtotnrosti");
         }
      }

      [SoapElement(ElementName="SubTotOrdenSTI" )]
      [XmlElement(ElementName="SubTotOrdenSTI"  )]
      public string gxTpr_Subtotordensti
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotordensti ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotordensti = value;
            SetDirty("Subtotordensti");
         }
      }

      [SoapElement(ElementName="SubTotValSubtotSTI" )]
      [XmlElement(ElementName="SubTotValSubtotSTI"  )]
      public string gxTpr_Subtotvalsubtotsti
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotvalsubtotsti ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotvalsubtotsti = value;
            SetDirty("Subtotvalsubtotsti");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotglosasti = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotnrosti = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotordensti = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotvalsubtotsti = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotglosasti ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotnrosti ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotordensti ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_STIItem_Subtotvalsubtotsti ;
      #endregion
   }
}
