/*
 * Describes one entry of the Sucursales collection of SDTWizardLicenciamiento: five strings, a
 * short EmpCodDGISucursal and a long EmpCodigo. Both constructors set the strings to empty and
 * leave the numbers at 0, so a fresh item serializes to empty strings and zeros rather than
 * missing values. Each setter stores the value and calls SetDirty with a key spelled like the
 * field suffix. ToJSON writes all seven properties on every call in a fixed order. XML and SOAP
 * use the same element names through the attributes on each property.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWizardLicenciamiento.SucursalesItem")]
   [XmlType(TypeName="SDTWizardLicenciamiento.SucursalesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWizardLicenciamiento_SucursalesItem : GxUserType
   {
      /// <summary>
      /// The XmlSerializer path builds items through this constructor, so the string defaults are
      /// repeated here rather than taken from initialize().
      /// </summary>
      public SdtSDTWizardLicenciamiento_SucursalesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empambatual = "";
         gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empchaveparceiro = "";
         gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empchvcript = "";
         gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empnomsucursal = "";
         gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Modelocomercial = "";
      }

      /// <summary>
      /// Items created by the parent's collection or by code get the context and then the same
      /// defaults through initialize().
      /// </summary>
      public SdtSDTWizardLicenciamiento_SucursalesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Static and never filled, so every key maps to null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Forwards with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// No null checks are needed because every property is a string or a number. A string set to
      /// null by a caller is passed on as null.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Empambatual", gxTpr_Empambatual, false);
         AddObjectProperty("EmpChaveParceiro", gxTpr_Empchaveparceiro, false);
         AddObjectProperty("EmpChvCript", gxTpr_Empchvcript, false);
         AddObjectProperty("EmpCodDGISucursal", gxTpr_Empcoddgisucursal, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpNomSucursal", gxTpr_Empnomsucursal, false);
         AddObjectProperty("ModeloComercial", gxTpr_Modelocomercial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Empambatual" )]
      [XmlElement(ElementName="Empambatual"  )]
      public string gxTpr_Empambatual
      {
         get {
            return gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empambatual ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empambatual = value;
            SetDirty("Empambatual");
         }
      }

      [SoapElement(ElementName="EmpChaveParceiro" )]
      [XmlElement(ElementName="EmpChaveParceiro"  )]
      public string gxTpr_Empchaveparceiro
      {
         get {
            return gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empchaveparceiro ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empchaveparceiro = value;
            SetDirty("Empchaveparceiro");
         }
      }

      [SoapElement(ElementName="EmpChvCript" )]
      [XmlElement(ElementName="EmpChvCript"  )]
      public string gxTpr_Empchvcript
      {
         get {
            return gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empchvcript ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empchvcript = value;
            SetDirty("Empchvcript");
         }
      }

      /// <summary>
      /// The type is short, so the code must lie between -32768 and 32767.
      /// </summary>
      [SoapElement(ElementName="EmpCodDGISucursal" )]
      [XmlElement(ElementName="EmpCodDGISucursal"  )]
      public short gxTpr_Empcoddgisucursal
      {
         get {
            return gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empcoddgisucursal = value;
            SetDirty("Empcoddgisucursal");
         }
      }

      /// <summary>
      /// Stored as a long, unlike the short EmpCodDGISucursal, so it is not limited to 32767.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpNomSucursal" )]
      [XmlElement(ElementName="EmpNomSucursal"  )]
      public string gxTpr_Empnomsucursal
      {
         get {
            return gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empnomsucursal ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empnomsucursal = value;
            SetDirty("Empnomsucursal");
         }
      }

      [SoapElement(ElementName="ModeloComercial" )]
      [XmlElement(ElementName="ModeloComercial"  )]
      public string gxTpr_Modelocomercial
      {
         get {
            return gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Modelocomercial ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Modelocomercial = value;
            SetDirty("Modelocomercial");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the five strings. The two numbers keep their current values, which are 0 on a
      /// new item.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empambatual = "";
         gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empchaveparceiro = "";
         gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empchvcript = "";
         gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empnomsucursal = "";
         gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Modelocomercial = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one map is shared by every item in every collection.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empambatual ;
      protected string gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empchaveparceiro ;
      protected string gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empchvcript ;
      protected short gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empcoddgisucursal ;
      protected long gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empcodigo ;
      protected string gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Empnomsucursal ;
      protected string gxTv_SdtSDTWizardLicenciamiento_SucursalesItem_Modelocomercial ;
      #endregion
   }
}
