/*
 * Carries two string settings for the Rollo110 group as a GxUserType, readable and writable as XML
 * through the XmlSerializer and as JSON through GxUserType. Both strings start as empty text from
 * either constructor, the context one doing so through initialize. Each setter reports the
 * property name to SetDirty. ToJSON always writes both values, so an unset one appears as an empty
 * string rather than being dropped.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosSucursal.DatosSucursal.Configuraciones.Impresion.Rollo.Rollo110")]
   [XmlType(TypeName="SDTMigracionDatosSucursal.DatosSucursal.Configuraciones.Impresion.Rollo.Rollo110" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110 : GxUserType
   {
      /// <summary>
      /// Parameterless form for the XmlSerializer. It sets the same two empty strings as initialize
      /// but leaves context unassigned.
      /// </summary>
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110_Empimpdescrecacimanetorollo110 = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110_Empimpsubtottoporollo110 = "";
      }

      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is created on the first call and shared by every instance. Since no
      /// entries are added, the lookup yields null for any name.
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
      /// The order of these calls sets the order of the properties in the JSON. The includeState
      /// flag is not consulted.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpImpDescRecAcimaNetoRollo110", gxTpr_Empimpdescrecacimanetorollo110, false);
         AddObjectProperty("EmpImpSubTotTopoRollo110", gxTpr_Empimpsubtottoporollo110, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpImpDescRecAcimaNetoRollo110" )]
      [XmlElement(ElementName="EmpImpDescRecAcimaNetoRollo110"  )]
      public string gxTpr_Empimpdescrecacimanetorollo110
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110_Empimpdescrecacimanetorollo110 ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110_Empimpdescrecacimanetorollo110 = value;
            // The dirty key differs only in letter case from the XML and JSON name
            // EmpImpDescRecAcimaNetoRollo110. Code that checks dirty state must use this spelling.
            SetDirty("Empimpdescrecacimanetorollo110");
         }
      }

      [SoapElement(ElementName="EmpImpSubTotTopoRollo110" )]
      [XmlElement(ElementName="EmpImpSubTotTopoRollo110"  )]
      public string gxTpr_Empimpsubtottoporollo110
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110_Empimpsubtottoporollo110 ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110_Empimpsubtottoporollo110 = value;
            SetDirty("Empimpsubtottoporollo110");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Called from the context constructor. Calling it later discards both current values without
      /// marking anything dirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110_Empimpdescrecacimanetorollo110 = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110_Empimpsubtottoporollo110 = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110_Empimpdescrecacimanetorollo110 ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo110_Empimpsubtottoporollo110 ;
      #endregion
   }
}
