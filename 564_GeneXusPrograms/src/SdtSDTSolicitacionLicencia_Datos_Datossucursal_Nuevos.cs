/*
 * Holds a serializable leaf record of three short codes and two strings, used as the Nuevos child
 * of the _Datossucursal record. Properties store into protected fields and pass the field name to
 * SetDirty when set, and ToJSON writes all five values through the getters. Its fields and
 * behavior match the _Antiguos record; only the XML root and type names differ.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted root and type names separate this record from the _Antiguos one in XML, even
   /// though both have the same element names inside.
   /// </summary>
   [XmlRoot(ElementName="SDTSolicitacionLicencia.Datos.Datossucursal.Nuevos")]
   [XmlType(TypeName="SDTSolicitacionLicencia.Datos.Datossucursal.Nuevos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos : GxUserType
   {
      /// <summary>
      /// Only the two strings get a value here; the shorts keep their default of zero and context
      /// is left unset.
      /// </summary>
      public SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos_Clavesocio = "";
         gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos_Siglamodcom = "";
      }

      /// <summary>
      /// The parent's lazy Nuevos getter calls this overload, so the child shares the parent's
      /// context.
      /// </summary>
      public SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is static and created empty on first use. No entry is added anywhere in this
      /// class, so the result is null for any key.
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
      /// Writes a fixed set of five keys, including zero shorts and empty strings, so consumers
      /// never see a key go missing.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Ambiente", gxTpr_Ambiente, false);
         AddObjectProperty("ClaveSocio", gxTpr_Clavesocio, false);
         AddObjectProperty("EstadoLicencia", gxTpr_Estadolicencia, false);
         AddObjectProperty("EstadoSucursal", gxTpr_Estadosucursal, false);
         AddObjectProperty("SiglaModCom", gxTpr_Siglamodcom, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Ambiente" )]
      [XmlElement(ElementName="Ambiente"  )]
      public short gxTpr_Ambiente
      {
         get {
            return gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos_Ambiente ;
         }
         // Only setters like this one call SetDirty; the constructors and initialize assign the
         // fields directly.
         set {
            gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos_Ambiente = value;
            SetDirty("Ambiente");
         }
      }

      [SoapElement(ElementName="ClaveSocio" )]
      [XmlElement(ElementName="ClaveSocio"  )]
      public string gxTpr_Clavesocio
      {
         get {
            return gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos_Clavesocio ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos_Clavesocio = value;
            SetDirty("Clavesocio");
         }
      }

      [SoapElement(ElementName="EstadoLicencia" )]
      [XmlElement(ElementName="EstadoLicencia"  )]
      public short gxTpr_Estadolicencia
      {
         get {
            return gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos_Estadolicencia ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos_Estadolicencia = value;
            SetDirty("Estadolicencia");
         }
      }

      [SoapElement(ElementName="EstadoSucursal" )]
      [XmlElement(ElementName="EstadoSucursal"  )]
      public short gxTpr_Estadosucursal
      {
         get {
            return gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos_Estadosucursal ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos_Estadosucursal = value;
            SetDirty("Estadosucursal");
         }
      }

      [SoapElement(ElementName="SiglaModCom" )]
      [XmlElement(ElementName="SiglaModCom"  )]
      public string gxTpr_Siglamodcom
      {
         get {
            return gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos_Siglamodcom ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos_Siglamodcom = value;
            SetDirty("Siglamodcom");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Clears only the two strings; the short fields are not touched.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos_Clavesocio = "";
         gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos_Siglamodcom = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// This table is shared across all instances because it is static.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos_Ambiente ;
      protected string gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos_Clavesocio ;
      protected short gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos_Estadolicencia ;
      protected short gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos_Estadosucursal ;
      protected string gxTv_SdtSDTSolicitacionLicencia_Datos_Datossucursal_Nuevos_Siglamodcom ;
      #endregion
   }
}
