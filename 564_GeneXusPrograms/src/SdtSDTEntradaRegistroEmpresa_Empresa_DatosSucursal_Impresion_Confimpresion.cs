/*
 * Holds two text settings, ImpGestionImpresion and ImpGestionImpresionTipo, as a GeneXus user type
 * that can be written as XML, SOAP or JSON under those same element names. Both values start as
 * empty strings whichever constructor runs. Each setter stores the value and passes the member
 * name to SetDirty. ToJSON reads both values back through the properties in a fixed order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XmlRoot and XmlType give the dotted type name with an empty namespace, so the serialized
   /// element carries no namespace.
   /// </summary>
   [XmlRoot(ElementName="SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.Confimpresion")]
   [XmlType(TypeName="SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.Confimpresion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor. It leaves context unset and fills both fields directly
      /// rather than calling initialize, so neither property reads as null.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion_Impgestionimpresion = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion_Impgestionimpresiontipo = "";
      }

      /// <summary>
      /// Stores the context first, then resets both values through initialize.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The map is created on first call and shared by every instance. Nothing in this class adds
      /// entries, so the lookup yields null for any name.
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
         // Both values are written even when empty, in this order, under the same names the
         // XmlElement attributes use.
         AddObjectProperty("ImpGestionImpresion", gxTpr_Impgestionimpresion, false);
         AddObjectProperty("ImpGestionImpresionTipo", gxTpr_Impgestionimpresiontipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ImpGestionImpresion" )]
      [XmlElement(ElementName="ImpGestionImpresion"  )]
      public string gxTpr_Impgestionimpresion
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion_Impgestionimpresion ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion_Impgestionimpresion = value;
            // SetDirty receives "Impgestionimpresion" as spelled here, which differs in case from
            // the JSON and XML name "ImpGestionImpresion".
            SetDirty("Impgestionimpresion");
         }
      }

      [SoapElement(ElementName="ImpGestionImpresionTipo" )]
      [XmlElement(ElementName="ImpGestionImpresionTipo"  )]
      public string gxTpr_Impgestionimpresiontipo
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion_Impgestionimpresiontipo ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion_Impgestionimpresiontipo = value;
            SetDirty("Impgestionimpresiontipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Writes the fields directly, bypassing the setters, so resetting records nothing through
      /// SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion_Impgestionimpresion = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion_Impgestionimpresiontipo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion_Impgestionimpresion ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion_Impgestionimpresiontipo ;
      #endregion
   }
}
