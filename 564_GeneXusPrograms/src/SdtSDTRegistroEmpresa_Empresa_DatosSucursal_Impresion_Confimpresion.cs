/*
 * Holds a print management setting as a string plus a numeric type code as a short, and carries
 * both through XML, SOAP and JSON. Setters store the value and call SetDirty, and ToJSON always
 * emits both. The constructors set only the string, so the short starts at the language default of
 * zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresa.Empresa.DatosSucursal.Impresion.Confimpresion")]
   [XmlType(TypeName="SDTRegistroEmpresa.Empresa.DatosSucursal.Impresion.Confimpresion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion : GxUserType
   {
      /// <summary>
      /// Used by XmlSerializer; if the ImpGestionImpresionTipo element is absent from the XML, the
      /// code stays at 0.
      /// </summary>
      public SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion_Impgestionimpresion = "";
      }

      public SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion( IGxContext context )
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
      /// Both values are always added: a never-set code goes out as 0 and a never-set string as
      /// empty, so this output cannot tell an unset value from one set to those values.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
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
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion_Impgestionimpresion ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion_Impgestionimpresion = value;
            SetDirty("Impgestionimpresion");
         }
      }

      /// <summary>
      /// A short, so only values from -32768 to 32767 can be held; the setter adds no further range
      /// check.
      /// </summary>
      [SoapElement(ElementName="ImpGestionImpresionTipo" )]
      [XmlElement(ElementName="ImpGestionImpresionTipo"  )]
      public short gxTpr_Impgestionimpresiontipo
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion_Impgestionimpresiontipo ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion_Impgestionimpresiontipo = value;
            SetDirty("Impgestionimpresiontipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string. The code keeps whatever value it held, which is 0 when initialize
      /// is called from the constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion_Impgestionimpresion = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion_Impgestionimpresion ;
      protected short gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confimpresion_Impgestionimpresiontipo ;
      #endregion
   }
}
