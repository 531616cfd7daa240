/*
 * Wraps two long values, EmpCodigo and EmpSucVerDados, as a GxUserType for XML, SOAP and JSON
 * exchange. Both fields start at zero, so initialize has nothing to set, and both constructors
 * reach the same state apart from the stored context. Assignments go through the gxTpr_ setters,
 * which store the value and then call SetDirty with the field name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizacionPDE.Datos.Sucursal")]
   [XmlType(TypeName="SDTSincronizacionPDE.Datos.Sucursal" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizacionPDE_Datos_Sucursal : GxUserType
   {
      public SdtSDTSincronizacionPDE_Datos_Sucursal( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTSincronizacionPDE_Datos_Sucursal( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The static table is created on the first call and shared by all instances. No entries
         // are added in this class, so the result is null for every key.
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
         // Both values are added unconditionally, including when they are still zero.
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpSucVerDados", gxTpr_Empsucverdados, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Datos_Sucursal_Empcodigo ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos_Sucursal_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpSucVerDados" )]
      [XmlElement(ElementName="EmpSucVerDados"  )]
      public long gxTpr_Empsucverdados
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Datos_Sucursal_Empsucverdados ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos_Sucursal_Empsucverdados = value;
            SetDirty("Empsucverdados");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// There are no strings or objects to default, so this returns at once.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTSincronizacionPDE_Datos_Sucursal_Empcodigo ;
      protected long gxTv_SdtSDTSincronizacionPDE_Datos_Sucursal_Empsucverdados ;
      #endregion
   }
}
