using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="Item")]
   [XmlType(TypeName="Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMoeda_Item : GxUserType
   {
      public SdtSDTMoeda_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMoeda_Item_Mdabcubuscar = "";
         gxTv_SdtSDTMoeda_Item_Mdabcudesc = "";
         gxTv_SdtSDTMoeda_Item_Mdacodigo = "";
      }

      public SdtSDTMoeda_Item( IGxContext context )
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
         AddObjectProperty("MdaBCUBuscar", gxTpr_Mdabcubuscar, false);
         AddObjectProperty("MdaBCUCod", gxTpr_Mdabcucod, false);
         AddObjectProperty("MdaBCUDesc", gxTpr_Mdabcudesc, false);
         AddObjectProperty("MdaBCUGrupo", gxTpr_Mdabcugrupo, false);
         AddObjectProperty("MdaCodigo", gxTpr_Mdacodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="MdaBCUBuscar" )]
      [XmlElement(ElementName="MdaBCUBuscar"  )]
      public string gxTpr_Mdabcubuscar
      {
         get {
            return gxTv_SdtSDTMoeda_Item_Mdabcubuscar ;
         }
         set {
            gxTv_SdtSDTMoeda_Item_Mdabcubuscar = value;
            SetDirty("Mdabcubuscar");
         }
      }

      [SoapElement(ElementName="MdaBCUCod" )]
      [XmlElement(ElementName="MdaBCUCod"  )]
      public short gxTpr_Mdabcucod
      {
         get {
            return gxTv_SdtSDTMoeda_Item_Mdabcucod ;
         }
         set {
            gxTv_SdtSDTMoeda_Item_Mdabcucod = value;
            SetDirty("Mdabcucod");
         }
      }

      [SoapElement(ElementName="MdaBCUDesc" )]
      [XmlElement(ElementName="MdaBCUDesc"  )]
      public string gxTpr_Mdabcudesc
      {
         get {
            return gxTv_SdtSDTMoeda_Item_Mdabcudesc ;
         }
         set {
            gxTv_SdtSDTMoeda_Item_Mdabcudesc = value;
            SetDirty("Mdabcudesc");
         }
      }

      [SoapElement(ElementName="MdaBCUGrupo" )]
      [XmlElement(ElementName="MdaBCUGrupo"  )]
      public short gxTpr_Mdabcugrupo
      {
         get {
            return gxTv_SdtSDTMoeda_Item_Mdabcugrupo ;
         }
         set {
            gxTv_SdtSDTMoeda_Item_Mdabcugrupo = value;
            SetDirty("Mdabcugrupo");
         }
      }

      [SoapElement(ElementName="MdaCodigo" )]
      [XmlElement(ElementName="MdaCodigo"  )]
      public string gxTpr_Mdacodigo
      {
         get {
            return gxTv_SdtSDTMoeda_Item_Mdacodigo ;
         }
         set {
            gxTv_SdtSDTMoeda_Item_Mdacodigo = value;
            SetDirty("Mdacodigo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTMoeda_Item_Mdabcubuscar = "";
         gxTv_SdtSDTMoeda_Item_Mdabcudesc = "";
         gxTv_SdtSDTMoeda_Item_Mdacodigo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMoeda_Item_Mdabcubuscar ;
      protected short gxTv_SdtSDTMoeda_Item_Mdabcucod ;
      protected string gxTv_SdtSDTMoeda_Item_Mdabcudesc ;
      protected short gxTv_SdtSDTMoeda_Item_Mdabcugrupo ;
      protected string gxTv_SdtSDTMoeda_Item_Mdacodigo ;
      #endregion
   }
}
