/*
 * Wraps the single string setting of the Rollo80 group as a GxUserType that serializes to XML and
 * JSON. Both constructors leave it as empty text, so it is never null unless a caller assigns
 * null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosSucursal.DatosSucursal.Configuraciones.Impresion.Rollo.Rollo80")]
   [XmlType(TypeName="SDTMigracionDatosSucursal.DatosSucursal.Configuraciones.Impresion.Rollo.Rollo80" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo80 : GxUserType
   {
      /// <summary>
      /// Serializer constructor. It sets the string directly and leaves context unassigned, while
      /// the context constructor sets the same value through initialize.
      /// </summary>
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo80( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo80_Empimppercivarollo = "";
      }

      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo80( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the static, instance-shared Hashtable. With nothing added to it, every
      /// lookup returns null.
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
      /// Always writes the one value, an empty string included. The includeState flag is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpImpPercIVARollo", gxTpr_Empimppercivarollo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpImpPercIVARollo" )]
      [XmlElement(ElementName="EmpImpPercIVARollo"  )]
      public string gxTpr_Empimppercivarollo
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo80_Empimppercivarollo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo80_Empimppercivarollo = value;
            // Records the change under the lower-case key Empimppercivarollo, not the JSON name.
            SetDirty("Empimppercivarollo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the string without calling SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo80_Empimppercivarollo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Rollo_Rollo80_Empimppercivarollo ;
      #endregion
   }
}
