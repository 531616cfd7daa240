/*
 * Holds the Logotipos group as a GxUserType for XML and JSON: three string fields paired with
 * three short fields. There is one pair each for the Emplogo, EmpRepImpLogo and EmpWebLogo names.
 * Constructors set only the three strings to empty text, while the shorts rely on the numeric
 * default of 0. Each setter reports its change to SetDirty, and ToJSON writes all six values,
 * string first and short second within each pair.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosSucursal.DatosSucursal.Logotipos")]
   [XmlType(TypeName="SDTMigracionDatosSucursal.DatosSucursal.Logotipos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos : GxUserType
   {
      /// <summary>
      /// Serializer constructor. It clears only the strings, and the three short fields start at 0
      /// because that is their default.
      /// </summary>
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Emplogobase64 = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Emprepimplogobase64 = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Empweblogobase64 = "";
      }

      public SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static Hashtable is created on first use and shared by all instances. With no entries,
      /// any lookup returns null.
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
      /// Writes all six values unconditionally, so an empty string and a 0 both appear in the
      /// output. The includeState flag is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Emplogobase64", gxTpr_Emplogobase64, false);
         AddObjectProperty("EmpLogoTipo", gxTpr_Emplogotipo, false);
         AddObjectProperty("EmpRepImpLogoBase64", gxTpr_Emprepimplogobase64, false);
         AddObjectProperty("EmpRepImpLogoTipo", gxTpr_Emprepimplogotipo, false);
         AddObjectProperty("Empweblogobase64", gxTpr_Empweblogobase64, false);
         AddObjectProperty("EmpWebLogoTipo", gxTpr_Empweblogotipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The string is kept exactly as assigned. No format check or decoding happens in this class.
      /// </summary>
      [SoapElement(ElementName="Emplogobase64" )]
      [XmlElement(ElementName="Emplogobase64"  )]
      public string gxTpr_Emplogobase64
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Emplogobase64 ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Emplogobase64 = value;
            SetDirty("Emplogobase64");
         }
      }

      /// <summary>
      /// A short with no range check. Its 0 default is indistinguishable from an explicit 0.
      /// </summary>
      [SoapElement(ElementName="EmpLogoTipo" )]
      [XmlElement(ElementName="EmpLogoTipo"  )]
      public short gxTpr_Emplogotipo
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Emplogotipo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Emplogotipo = value;
            SetDirty("Emplogotipo");
         }
      }

      [SoapElement(ElementName="EmpRepImpLogoBase64" )]
      [XmlElement(ElementName="EmpRepImpLogoBase64"  )]
      public string gxTpr_Emprepimplogobase64
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Emprepimplogobase64 ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Emprepimplogobase64 = value;
            SetDirty("Emprepimplogobase64");
         }
      }

      [SoapElement(ElementName="EmpRepImpLogoTipo" )]
      [XmlElement(ElementName="EmpRepImpLogoTipo"  )]
      public short gxTpr_Emprepimplogotipo
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Emprepimplogotipo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Emprepimplogotipo = value;
            SetDirty("Emprepimplogotipo");
         }
      }

      [SoapElement(ElementName="Empweblogobase64" )]
      [XmlElement(ElementName="Empweblogobase64"  )]
      public string gxTpr_Empweblogobase64
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Empweblogobase64 ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Empweblogobase64 = value;
            SetDirty("Empweblogobase64");
         }
      }

      [SoapElement(ElementName="EmpWebLogoTipo" )]
      [XmlElement(ElementName="EmpWebLogoTipo"  )]
      public short gxTpr_Empweblogotipo
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Empweblogotipo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Empweblogotipo = value;
            SetDirty("Empweblogotipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the three strings. The three short fields are left untouched, so reusing an
      /// object keeps earlier values in them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Emplogobase64 = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Emprepimplogobase64 = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Empweblogobase64 = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Only JsonMap touches this static table, and it stays empty in the code shown.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Emplogobase64 ;
      protected short gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Emplogotipo ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Emprepimplogobase64 ;
      protected short gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Emprepimplogotipo ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Empweblogobase64 ;
      protected short gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos_Empweblogotipo ;
      #endregion
   }
}
