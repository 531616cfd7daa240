/*
 * Represents one item as a GxUserType: a ModCFETipo short and its Modcfetipodescritivo string. Its
 * XML root name is SDT_Modelos_CFE_EmpresaItem, and ToJSON produces its JSON form. Setters store
 * into the protected fields and call SetDirty with the property name. The string starts empty
 * through either constructor.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT_Modelos_CFE_EmpresaItem")]
   [XmlType(TypeName="SDT_Modelos_CFE_EmpresaItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem : GxUserType
   {
      public SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem_Modcfetipodescritivo = "";
      }

      public SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem( IGxContext context )
      {
         this.context = context;
         // Building with a context runs initialize, which sets only the string to empty.
         // ModCFETipo stays 0 either way.
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // Created lazily and shared across all instances. The table stays empty in this class, so
         // JsonMap returns null for every key.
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
         // Properties are written in a fixed order, the short first and then the string, using the
         // same names as the XML elements.
         AddObjectProperty("ModCFETipo", gxTpr_Modcfetipo, false);
         AddObjectProperty("Modcfetipodescritivo", gxTpr_Modcfetipodescritivo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ModCFETipo" )]
      [XmlElement(ElementName="ModCFETipo"  )]
      public short gxTpr_Modcfetipo
      {
         get {
            return gxTv_SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem_Modcfetipo ;
         }
         set {
            gxTv_SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem_Modcfetipo = value;
            SetDirty("Modcfetipo");
         }
      }

      [SoapElement(ElementName="Modcfetipodescritivo" )]
      [XmlElement(ElementName="Modcfetipodescritivo"  )]
      public string gxTpr_Modcfetipodescritivo
      {
         get {
            return gxTv_SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem_Modcfetipodescritivo ;
         }
         set {
            gxTv_SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem_Modcfetipodescritivo = value;
            SetDirty("Modcfetipodescritivo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem_Modcfetipodescritivo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem_Modcfetipo ;
      protected string gxTv_SdtSDT_Modelos_CFE_Empresa_SDT_Modelos_CFE_EmpresaItem_Modcfetipodescritivo ;
      #endregion
   }
}
