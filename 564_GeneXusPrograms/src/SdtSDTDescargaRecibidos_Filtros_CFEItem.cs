/*
 * Carries one entry of the CFE list held by SdtSDTDescargaRecibidos_Filtros, as a flat record of
 * five scalar values. It follows the same get, SetDirty and serialize pattern as its parent. The
 * parent's collection creates items under the XmlType name declared here, and the XML, SOAP and
 * JSON names all match. The context constructor calls initialize, while the parameterless one used
 * by XmlSerializer blanks the two strings itself, so neither path leaves a null string.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// This dotted type name must equal the item name the parent passes when it creates its CFE
   /// collection.
   /// </summary>
   [XmlRoot(ElementName="SDTDescargaRecibidos.Filtros.CFEItem")]
   [XmlType(TypeName="SDTDescargaRecibidos.Filtros.CFEItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDescargaRecibidos_Filtros_CFEItem : GxUserType
   {
      /// <summary>
      /// Sets only the strings. The numbers already default to zero, so the result matches what
      /// initialize produces.
      /// </summary>
      public SdtSDTDescargaRecibidos_Filtros_CFEItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDescargaRecibidos_Filtros_CFEItem_Cfeserie = "";
         gxTv_SdtSDTDescargaRecibidos_Filtros_CFEItem_Emirut = "";
      }

      /// <summary>
      /// Stores the context first, then lets initialize blank the strings.
      /// </summary>
      public SdtSDTDescargaRecibidos_Filtros_CFEItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Uses the same lazily built lookup as the parent type, but a separate table, since the
      /// field is private to this class. An absent key gives null.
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
      /// Always writes all five members. With no nested object to skip, the output has a fixed
      /// shape.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmiCodDGISucursal", gxTpr_Emicoddgisucursal, false);
         AddObjectProperty("EmiRUT", gxTpr_Emirut, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// An int, the same type as the parent's CFENumeroIni and Cfenumerofin values.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTDescargaRecibidos_Filtros_CFEItem_Cfenumero ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidos_Filtros_CFEItem_Cfenumero = value;
            // Every setter marks its field through SetDirty, even when the new value equals the
            // old one.
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDescargaRecibidos_Filtros_CFEItem_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidos_Filtros_CFEItem_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTDescargaRecibidos_Filtros_CFEItem_Cfetipo ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidos_Filtros_CFEItem_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmiCodDGISucursal" )]
      [XmlElement(ElementName="EmiCodDGISucursal"  )]
      public short gxTpr_Emicoddgisucursal
      {
         get {
            return gxTv_SdtSDTDescargaRecibidos_Filtros_CFEItem_Emicoddgisucursal ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidos_Filtros_CFEItem_Emicoddgisucursal = value;
            SetDirty("Emicoddgisucursal");
         }
      }

      [SoapElement(ElementName="EmiRUT" )]
      [XmlElement(ElementName="EmiRUT"  )]
      public string gxTpr_Emirut
      {
         get {
            return gxTv_SdtSDTDescargaRecibidos_Filtros_CFEItem_Emirut ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidos_Filtros_CFEItem_Emirut = value;
            SetDirty("Emirut");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the strings need resetting; the int and shorts are already zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDescargaRecibidos_Filtros_CFEItem_Cfeserie = "";
         gxTv_SdtSDTDescargaRecibidos_Filtros_CFEItem_Emirut = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTDescargaRecibidos_Filtros_CFEItem_Cfenumero ;
      protected string gxTv_SdtSDTDescargaRecibidos_Filtros_CFEItem_Cfeserie ;
      protected short gxTv_SdtSDTDescargaRecibidos_Filtros_CFEItem_Cfetipo ;
      protected short gxTv_SdtSDTDescargaRecibidos_Filtros_CFEItem_Emicoddgisucursal ;
      protected string gxTv_SdtSDTDescargaRecibidos_Filtros_CFEItem_Emirut ;
      #endregion
   }
}
