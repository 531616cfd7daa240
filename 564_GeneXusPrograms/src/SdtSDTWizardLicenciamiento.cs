/*
 * Top-level record that groups one nested DatosSolicitacion object, a string EmpRuc, a short
 * Nuevoambiente and a collection of SucursalesItem entries. The getters create the nested object
 * and the collection on first read, using this instance's context, so a caller that reads them
 * gets an empty object instead of null. ToJSON reads the backing fields directly. As a result, a
 * child that was never read or assigned is left out of the JSON instead of being written as an
 * empty object.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWizardLicenciamiento")]
   [XmlType(TypeName="SDTWizardLicenciamiento" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWizardLicenciamiento : GxUserType
   {
      /// <summary>
      /// Only EmpRuc needs a default here. Nuevoambiente starts at 0 and the two child fields start
      /// at null.
      /// </summary>
      public SdtSDTWizardLicenciamiento( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWizardLicenciamiento_Empruc = "";
      }

      public SdtSDTWizardLicenciamiento( IGxContext context )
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

      public override void ToJSON( bool includeState)
      {
         // Testing the field rather than gxTpr_Datossolicitacion stops serialization from creating
         // an empty child as a side effect.
         if ( gxTv_SdtSDTWizardLicenciamiento_Datossolicitacion != null )
         {
            AddObjectProperty("DatosSolicitacion", gxTv_SdtSDTWizardLicenciamiento_Datossolicitacion, false);
         }
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         // Always written, even when it is still 0.
         AddObjectProperty("Nuevoambiente", gxTpr_Nuevoambiente, false);
         if ( gxTv_SdtSDTWizardLicenciamiento_Sucursales != null )
         {
            AddObjectProperty("Sucursales", gxTv_SdtSDTWizardLicenciamiento_Sucursales, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="DatosSolicitacion" )]
      [XmlElement(ElementName="DatosSolicitacion"  )]
      public SdtSDTWizardLicenciamiento_DatosSolicitacion gxTpr_Datossolicitacion
      {
         // Creating the object on first read does not call SetDirty; only assigning through the
         // setter does. Assigning null is allowed, and the next read then builds a fresh empty
         // object.
         get {
            if ( gxTv_SdtSDTWizardLicenciamiento_Datossolicitacion == null )
            {
               gxTv_SdtSDTWizardLicenciamiento_Datossolicitacion = new SdtSDTWizardLicenciamiento_DatosSolicitacion(context);
            }
            return gxTv_SdtSDTWizardLicenciamiento_Datossolicitacion ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_Datossolicitacion = value;
            SetDirty("Datossolicitacion");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTWizardLicenciamiento_Empruc ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="Nuevoambiente" )]
      [XmlElement(ElementName="Nuevoambiente"  )]
      public short gxTpr_Nuevoambiente
      {
         get {
            return gxTv_SdtSDTWizardLicenciamiento_Nuevoambiente ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_Nuevoambiente = value;
            SetDirty("Nuevoambiente");
         }
      }

      /// <summary>
      /// Because the item attribute sets IsNullable=false, null entries in the collection are not
      /// written as nil elements.
      /// </summary>
      [SoapElement(ElementName="Sucursales" )]
      [XmlArray(ElementName="Sucursales"  )]
      [XmlArrayItemAttribute(ElementName="SucursalesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTWizardLicenciamiento_SucursalesItem> gxTpr_Sucursales
      {
         get {
            if ( gxTv_SdtSDTWizardLicenciamiento_Sucursales == null )
            {
               // The type name string passed here matches the XmlType name declared on
               // SdtSDTWizardLicenciamiento_SucursalesItem.
               gxTv_SdtSDTWizardLicenciamiento_Sucursales = new GXBaseCollection<SdtSDTWizardLicenciamiento_SucursalesItem>( context, "SDTWizardLicenciamiento.SucursalesItem", "");
            }
            return gxTv_SdtSDTWizardLicenciamiento_Sucursales ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_Sucursales = value;
            SetDirty("Sucursales");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Touches only EmpRuc, so both children stay null until first read.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTWizardLicenciamiento_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTWizardLicenciamiento_DatosSolicitacion gxTv_SdtSDTWizardLicenciamiento_Datossolicitacion=null ;
      protected string gxTv_SdtSDTWizardLicenciamiento_Empruc ;
      protected short gxTv_SdtSDTWizardLicenciamiento_Nuevoambiente ;
      protected GXBaseCollection<SdtSDTWizardLicenciamiento_SucursalesItem> gxTv_SdtSDTWizardLicenciamiento_Sucursales=null ;
      #endregion
   }
}
