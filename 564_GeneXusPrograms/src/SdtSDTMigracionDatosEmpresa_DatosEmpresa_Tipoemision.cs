/*
 * Carries three boolean flags as a serializable value object for XML, SOAP and JSON. Each gxTpr_
 * property wraps a protected bool field, and its setter calls SetDirty with the field's short
 * name. ToJSON passes the three flags to AddObjectProperty under their external names.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosEmpresa.DatosEmpresa.Tipoemision")]
   [XmlType(TypeName="SDTMigracionDatosEmpresa.DatosEmpresa.Tipoemision" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmpresa_DatosEmpresa_Tipoemision : GxUserType
   {
      /// <summary>
      /// No defaults are assigned here because bool fields already start as false. A deserialized
      /// object with a missing element therefore reads false.
      /// </summary>
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_Tipoemision( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_Tipoemision( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is empty, lazily created and shared by all instances, so every lookup returns
      /// null.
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
      /// Does not read includeState; all three flags, false ones included, are passed to
      /// AddObjectProperty on every call.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpEmisionConector", gxTpr_Empemisionconector, false);
         AddObjectProperty("EmpEmisionDigitacion", gxTpr_Empemisiondigitacion, false);
         AddObjectProperty("EmpEmisionWS", gxTpr_Empemisionws, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpEmisionConector" )]
      [XmlElement(ElementName="EmpEmisionConector"  )]
      public bool gxTpr_Empemisionconector
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Tipoemision_Empemisionconector ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Tipoemision_Empemisionconector = value;
            SetDirty("Empemisionconector");
         }
      }

      [SoapElement(ElementName="EmpEmisionDigitacion" )]
      [XmlElement(ElementName="EmpEmisionDigitacion"  )]
      public bool gxTpr_Empemisiondigitacion
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Tipoemision_Empemisiondigitacion ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Tipoemision_Empemisiondigitacion = value;
            SetDirty("Empemisiondigitacion");
         }
      }

      [SoapElement(ElementName="EmpEmisionWS" )]
      [XmlElement(ElementName="EmpEmisionWS"  )]
      public bool gxTpr_Empemisionws
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Tipoemision_Empemisionws ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Tipoemision_Empemisionws = value;
            SetDirty("Empemisionws");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Has nothing to set, because the only state is three bools that default to false. The
      /// context constructor therefore produces the same field values as the parameterless one.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected bool gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Tipoemision_Empemisionconector ;
      protected bool gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Tipoemision_Empemisiondigitacion ;
      protected bool gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Tipoemision_Empemisionws ;
      #endregion
   }
}
