/*
 * Carries four text settings of the Confhojaa5 node, each matching a Confhojaa4 member but with an
 * A5 suffix on its element name, JSON key and dirty name. Both constructors leave every field as
 * an empty string. Getters return the stored value, and setters store it and pass the lower-cased
 * name to SetDirty. ToJSON writes all four keys every time, in declaration order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.Confhoja.Confhojaa5")]
   [XmlType(TypeName="SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.Confhoja.Confhojaa5" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5 : GxUserType
   {
      /// <summary>
      /// Fills the four defaults inline; a fifth field would need its empty default here and in
      /// initialize so that both construction paths match.
      /// </summary>
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5_Impdatosemisora5 = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5_Impdescrecmontonetoa5 = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5_Impmontototala5 = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5_Impsubtottopoa5 = "";
      }

      /// <summary>
      /// Context is assigned before initialize runs, and initialize resets the same four fields to
      /// empty.
      /// </summary>
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is built empty on the first call and never filled in this class, so
      /// every name maps to null.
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
      /// Writes every key even when its value is empty and reads through the properties, so an
      /// untouched instance yields four keys with empty strings.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ImpDatosEmisorA5", gxTpr_Impdatosemisora5, false);
         AddObjectProperty("ImpDescRecMontoNetoA5", gxTpr_Impdescrecmontonetoa5, false);
         AddObjectProperty("ImpMontoTotalA5", gxTpr_Impmontototala5, false);
         AddObjectProperty("ImpSubtotTopoA5", gxTpr_Impsubtottopoa5, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ImpDatosEmisorA5" )]
      [XmlElement(ElementName="ImpDatosEmisorA5"  )]
      public string gxTpr_Impdatosemisora5
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5_Impdatosemisora5 ;
         }
         set {
            // Stores the value as given, null included, so after a null assignment the getter
            // returns null rather than an empty string.
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5_Impdatosemisora5 = value;
            SetDirty("Impdatosemisora5");
         }
      }

      [SoapElement(ElementName="ImpDescRecMontoNetoA5" )]
      [XmlElement(ElementName="ImpDescRecMontoNetoA5"  )]
      public string gxTpr_Impdescrecmontonetoa5
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5_Impdescrecmontonetoa5 ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5_Impdescrecmontonetoa5 = value;
            SetDirty("Impdescrecmontonetoa5");
         }
      }

      [SoapElement(ElementName="ImpMontoTotalA5" )]
      [XmlElement(ElementName="ImpMontoTotalA5"  )]
      public string gxTpr_Impmontototala5
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5_Impmontototala5 ;
         }
         set {
            // Kept as text, so no numeric format is enforced.
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5_Impmontototala5 = value;
            SetDirty("Impmontototala5");
         }
      }

      [SoapElement(ElementName="ImpSubtotTopoA5" )]
      [XmlElement(ElementName="ImpSubtotTopoA5"  )]
      public string gxTpr_Impsubtottopoa5
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5_Impsubtottopoa5 ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5_Impsubtottopoa5 = value;
            SetDirty("Impsubtottopoa5");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Assigns the fields directly, so a reset through initialize does not call SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5_Impdatosemisora5 = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5_Impdescrecmontonetoa5 = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5_Impmontototala5 = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5_Impsubtottopoa5 = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One static table shared by all instances of this class.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5_Impdatosemisora5 ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5_Impdescrecmontonetoa5 ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5_Impmontototala5 ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa5_Impsubtottopoa5 ;
      #endregion
   }
}
