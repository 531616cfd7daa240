using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmissionPDE.Datos.OnlineItem")]
   [XmlType(TypeName="SDTEmissionPDE.Datos.OnlineItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmissionPDE_Datos_OnlineItem : GxUserType
   {
      public SdtSDTEmissionPDE_Datos_OnlineItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmissionPDE_Datos_OnlineItem_Arqnome = "";
         gxTv_SdtSDTEmissionPDE_Datos_OnlineItem_Xml = "";
      }

      public SdtSDTEmissionPDE_Datos_OnlineItem( IGxContext context )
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
         AddObjectProperty("Arqnome", gxTpr_Arqnome, false);
         AddObjectProperty("XML", gxTpr_Xml, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Arqnome" )]
      [XmlElement(ElementName="Arqnome"  )]
      public string gxTpr_Arqnome
      {
         get {
            return gxTv_SdtSDTEmissionPDE_Datos_OnlineItem_Arqnome ;
         }
         set {
            gxTv_SdtSDTEmissionPDE_Datos_OnlineItem_Arqnome = value;
            SetDirty("Arqnome");
         }
      }

      [SoapElement(ElementName="XML" )]
      [XmlElement(ElementName="XML"  )]
      public string gxTpr_Xml
      {
         get {
            return gxTv_SdtSDTEmissionPDE_Datos_OnlineItem_Xml ;
         }
         set {
            gxTv_SdtSDTEmissionPDE_Datos_OnlineItem_Xml = value;
            SetDirty("Xml");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEmissionPDE_Datos_OnlineItem_Arqnome = "";
         gxTv_SdtSDTEmissionPDE_Datos_OnlineItem_Xml = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEmissionPDE_Datos_OnlineItem_Arqnome ;
      protected string gxTv_SdtSDTEmissionPDE_Datos_OnlineItem_Xml ;
      #endregion
   }
}
