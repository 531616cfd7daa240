/*
 * Holds two text settings, ImpDescRecMontoNeto110 and ImpSubtotTopo110, as a GeneXus user type
 * serializable to XML, SOAP and JSON under those names. The parent Confrollo type creates one on
 * the first read of its Confrollo110 property, passing its own context. Both strings start empty.
 * Setters report the member name to SetDirty, and ToJSON writes both values in a fixed order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.Confrollo.Confrollo110")]
   [XmlType(TypeName="SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.Confrollo.Confrollo110" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110 : GxUserType
   {
      /// <summary>
      /// Serializer constructor: fills the fields directly so they read as empty rather than null,
      /// and leaves context unset.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110_Impdescrecmontoneto110 = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110_Impsubtottopo110 = "";
      }

      /// <summary>
      /// Stores the context, then sets both strings to empty through initialize.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates a static map that nothing here fills, so every lookup returns null.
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

      public override void ToJSON( bool includeState)
      {
         // Both values are always written, even when empty. Whether this object appears at all is
         // decided by the parent's null check on its field.
         AddObjectProperty("ImpDescRecMontoNeto110", gxTpr_Impdescrecmontoneto110, false);
         AddObjectProperty("ImpSubtotTopo110", gxTpr_Impsubtottopo110, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ImpDescRecMontoNeto110" )]
      [XmlElement(ElementName="ImpDescRecMontoNeto110"  )]
      public string gxTpr_Impdescrecmontoneto110
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110_Impdescrecmontoneto110 ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110_Impdescrecmontoneto110 = value;
            // The SetDirty key "Impdescrecmontoneto110" differs in case from the serialized name
            // "ImpDescRecMontoNeto110".
            SetDirty("Impdescrecmontoneto110");
         }
      }

      [SoapElement(ElementName="ImpSubtotTopo110" )]
      [XmlElement(ElementName="ImpSubtotTopo110"  )]
      public string gxTpr_Impsubtottopo110
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110_Impsubtottopo110 ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110_Impsubtottopo110 = value;
            SetDirty("Impsubtottopo110");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Direct field writes, so resetting the values does not go through SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110_Impdescrecmontoneto110 = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110_Impsubtottopo110 = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110_Impdescrecmontoneto110 ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110_Impsubtottopo110 ;
      #endregion
   }
}
