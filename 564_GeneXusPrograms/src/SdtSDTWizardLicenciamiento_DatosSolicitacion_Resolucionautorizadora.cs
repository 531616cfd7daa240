/*
 * Groups four numbers: three short fields Ano, Dia and MES, and a long Nro. All four are value
 * types, so both constructors leave them at 0 and initialize() has nothing to set. ToJSON writes
 * all four on every call. The JSON and XML key for the third field is the upper-case "MES", while
 * its property and SetDirty key use "Mes". Renaming must keep each spelling where it is.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWizardLicenciamiento.DatosSolicitacion.Resolucionautorizadora")]
   [XmlType(TypeName="SDTWizardLicenciamiento.DatosSolicitacion.Resolucionautorizadora" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora : GxUserType
   {
      public SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// initialize() returns immediately in this type, so this constructor in effect only stores
      /// the context.
      /// </summary>
      public SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Static map, created on first call and never filled, so every lookup returns null.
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
      /// Writes zeros for fields that were never set; there is no way to tell an unset value from a
      /// real 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Ano", gxTpr_Ano, false);
         AddObjectProperty("Dia", gxTpr_Dia, false);
         AddObjectProperty("MES", gxTpr_Mes, false);
         AddObjectProperty("Nro", gxTpr_Nro, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Ano" )]
      [XmlElement(ElementName="Ano"  )]
      public short gxTpr_Ano
      {
         get {
            return gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora_Ano ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora_Ano = value;
            SetDirty("Ano");
         }
      }

      [SoapElement(ElementName="Dia" )]
      [XmlElement(ElementName="Dia"  )]
      public short gxTpr_Dia
      {
         get {
            return gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora_Dia ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora_Dia = value;
            SetDirty("Dia");
         }
      }

      /// <summary>
      /// The element name "MES" differs in case from the property name. XML element matching is
      /// case-sensitive, so input must spell it "MES".
      /// </summary>
      [SoapElement(ElementName="MES" )]
      [XmlElement(ElementName="MES"  )]
      public short gxTpr_Mes
      {
         get {
            return gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora_Mes ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora_Mes = value;
            SetDirty("Mes");
         }
      }

      /// <summary>
      /// Nro is a long while the other three are short, so only Nro can hold values above 32767.
      /// </summary>
      [SoapElement(ElementName="Nro" )]
      [XmlElement(ElementName="Nro"  )]
      public long gxTpr_Nro
      {
         get {
            return gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora_Nro ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora_Nro = value;
            SetDirty("Nro");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empty because every field already starts at 0. Any field that needs a non-zero default
      /// must be assigned here.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora_Ano ;
      protected short gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora_Dia ;
      protected short gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora_Mes ;
      protected long gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_Resolucionautorizadora_Nro ;
      #endregion
   }
}
