/*
 * Carries four text settings for Hojaa5 under Impresion and exposes them to XML, SOAP and JSON.
 * Both constructors give every field an empty string, the parameterless one directly and the
 * context one through initialize. Setters store values as given and pass a lowercase-tailed name
 * to SetDirty. ToJSON writes all four values through the getters in a fixed order, whether or not
 * they were set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// This dotted root and type name, with an empty namespace, must match the XML that is read and
   /// written.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosSucursal.DatosSucursal.Configuraciones.Impresion.Hojaa5")]
   [XmlType(TypeName="SDTMigracionDatosSucursal.DatosSucursal.Configuraciones.Impresion.Hojaa5" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5 : GxUserType
   {
      /// <summary>
      /// XmlSerializer calls this constructor. It sets the same four defaults as initialize without
      /// calling it, so both lists must change together.
      /// </summary>
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5_Empimpdadosemissora5 = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5_Empimpdescrecacimanetoa5 = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5_Empimpmontototala5 = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5_Empimpsubtottopoa5 = "";
      }

      /// <summary>
      /// Stores the context and then resets the fields through initialize.
      /// </summary>
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static table on first call; nothing in this class puts entries in it,
      /// so every lookup returns null.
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
      /// Always writes four keys. Example: for a fresh object, EmpImpDadosEmissorA5,
      /// EmpImpDescRecAcimaNetoA5, EmpImpMontoTotalA5 and EmpImpSubTotTopoA5 are each written as an
      /// empty string. includeState is ignored.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpImpDadosEmissorA5", gxTpr_Empimpdadosemissora5, false);
         AddObjectProperty("EmpImpDescRecAcimaNetoA5", gxTpr_Empimpdescrecacimanetoa5, false);
         AddObjectProperty("EmpImpMontoTotalA5", gxTpr_Empimpmontototala5, false);
         AddObjectProperty("EmpImpSubTotTopoA5", gxTpr_Empimpsubtottopoa5, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The serialized names in this class end in A5, and the dirty names end in a5.
      /// </summary>
      [SoapElement(ElementName="EmpImpDadosEmissorA5" )]
      [XmlElement(ElementName="EmpImpDadosEmissorA5"  )]
      public string gxTpr_Empimpdadosemissora5
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5_Empimpdadosemissora5 ;
         }
         // Stores the value as given, including null, before passing Empimpdadosemissora5 to
         // SetDirty.
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5_Empimpdadosemissora5 = value;
            SetDirty("Empimpdadosemissora5");
         }
      }

      [SoapElement(ElementName="EmpImpDescRecAcimaNetoA5" )]
      [XmlElement(ElementName="EmpImpDescRecAcimaNetoA5"  )]
      public string gxTpr_Empimpdescrecacimanetoa5
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5_Empimpdescrecacimanetoa5 ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5_Empimpdescrecacimanetoa5 = value;
            SetDirty("Empimpdescrecacimanetoa5");
         }
      }

      /// <summary>
      /// The value is text; this class neither converts nor checks it.
      /// </summary>
      [SoapElement(ElementName="EmpImpMontoTotalA5" )]
      [XmlElement(ElementName="EmpImpMontoTotalA5"  )]
      public string gxTpr_Empimpmontototala5
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5_Empimpmontototala5 ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5_Empimpmontototala5 = value;
            SetDirty("Empimpmontototala5");
         }
      }

      /// <summary>
      /// This is the last property, and it matches the last key written by ToJSON.
      /// </summary>
      [SoapElement(ElementName="EmpImpSubTotTopoA5" )]
      [XmlElement(ElementName="EmpImpSubTotTopoA5"  )]
      public string gxTpr_Empimpsubtottopoa5
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5_Empimpsubtottopoa5 ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5_Empimpsubtottopoa5 = value;
            SetDirty("Empimpsubtottopoa5");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the four fields without using the setters, so none of them is passed to SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5_Empimpdadosemissora5 = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5_Empimpdescrecacimanetoa5 = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5_Empimpmontototala5 = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5_Empimpsubtottopoa5 = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// This class's own private static table, used only by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The fields are declared without initializers; the constructors assign their empty-string
      /// defaults.
      /// </summary>
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5_Empimpdadosemissora5 ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5_Empimpdescrecacimanetoa5 ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5_Empimpmontototala5 ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones_Impresion_Hojaa5_Empimpsubtottopoa5 ;
      #endregion
   }
}
