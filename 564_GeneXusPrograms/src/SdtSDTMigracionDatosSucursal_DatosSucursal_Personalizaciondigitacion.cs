/*
 * Holds one branch's data-entry customization settings as a serializable value object: three text
 * values and two short codes that travel as XML or SOAP elements and as JSON properties under the
 * same external names. Callers fill it through the gxTpr_ properties, each of which writes its
 * backing field and then reports the member to SetDirty. ToJSON reads the same properties back
 * out. Both constructors leave the strings empty and the shorts at zero, so an untouched instance
 * serializes blank text and 0 values rather than nulls.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XmlSerializer reads and writes this exact root and type name with no namespace, so XML
   /// carrying any other name will not map to this class.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosSucursal.DatosSucursal.Personalizaciondigitacion")]
   [XmlType(TypeName="SDTMigracionDatosSucursal.DatosSucursal.Personalizaciondigitacion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor. This one sets the strings directly
      /// instead of calling initialize, and it never assigns context.
      /// </summary>
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion_Emppermiteeliminardoc = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion_Emppersonalizacionadenda = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion_Emppersonalizacionidcompra = "";
      }

      /// <summary>
      /// Stores the context first, then initialize gives the strings the same empty defaults as the
      /// serialization constructor.
      /// </summary>
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static table on the first call. Nothing in this class adds entries, so
      /// the Hashtable indexer returns null for every key; for example, JsonMap("EmpPersoMntBruto")
      /// yields null.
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
      /// Writes the five values under names identical to their XmlElement names, so JSON and XML
      /// agree. Reading through the getters means unset members come out as "" or 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpPermiteEliminarDoc", gxTpr_Emppermiteeliminardoc, false);
         AddObjectProperty("EmpPersoMntBruto", gxTpr_Emppersomntbruto, false);
         AddObjectProperty("EmpPersonalizacionAdenda", gxTpr_Emppersonalizacionadenda, false);
         AddObjectProperty("EmpPersonalizacionIDCompra", gxTpr_Emppersonalizacionidcompra, false);
         AddObjectProperty("EmpPersoTpoOperacion", gxTpr_Emppersotpooperacion, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The setter stores the value, then calls SetDirty with a key spelled differently from the
      /// element name (Emppermiteeliminardoc against EmpPermiteEliminarDoc). Renaming means
      /// updating the attributes, the ToJSON name and this key separately.
      /// </summary>
      [SoapElement(ElementName="EmpPermiteEliminarDoc" )]
      [XmlElement(ElementName="EmpPermiteEliminarDoc"  )]
      public string gxTpr_Emppermiteeliminardoc
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion_Emppermiteeliminardoc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion_Emppermiteeliminardoc = value;
            SetDirty("Emppermiteeliminardoc");
         }
      }

      /// <summary>
      /// As a short, this holds only -32768 to 32767. A caller converting 40000 must cast, and an
      /// unchecked cast wraps it to -25536.
      /// </summary>
      [SoapElement(ElementName="EmpPersoMntBruto" )]
      [XmlElement(ElementName="EmpPersoMntBruto"  )]
      public short gxTpr_Emppersomntbruto
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion_Emppersomntbruto ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion_Emppersomntbruto = value;
            SetDirty("Emppersomntbruto");
         }
      }

      [SoapElement(ElementName="EmpPersonalizacionAdenda" )]
      [XmlElement(ElementName="EmpPersonalizacionAdenda"  )]
      public string gxTpr_Emppersonalizacionadenda
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion_Emppersonalizacionadenda ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion_Emppersonalizacionadenda = value;
            SetDirty("Emppersonalizacionadenda");
         }
      }

      [SoapElement(ElementName="EmpPersonalizacionIDCompra" )]
      [XmlElement(ElementName="EmpPersonalizacionIDCompra"  )]
      public string gxTpr_Emppersonalizacionidcompra
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion_Emppersonalizacionidcompra ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion_Emppersonalizacionidcompra = value;
            SetDirty("Emppersonalizacionidcompra");
         }
      }

      [SoapElement(ElementName="EmpPersoTpoOperacion" )]
      [XmlElement(ElementName="EmpPersoTpoOperacion"  )]
      public short gxTpr_Emppersotpooperacion
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion_Emppersotpooperacion ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion_Emppersotpooperacion = value;
            SetDirty("Emppersotpooperacion");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the three strings. The two shorts keep their current values, which are zero on
      /// a fresh instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion_Emppermiteeliminardoc = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion_Emppersonalizacionadenda = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion_Emppersonalizacionidcompra = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by every instance of this class.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion_Emppermiteeliminardoc ;
      protected short gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion_Emppersomntbruto ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion_Emppersonalizacionadenda ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion_Emppersonalizacionidcompra ;
      protected short gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion_Emppersotpooperacion ;
      #endregion
   }
}
