/*
 * Holds one task entry with a date-time Datainicio and a short TipoTarefa. DateTime.MinValue marks
 * an unset date. initialize() sets it explicitly, and the parameterless constructor gets it
 * because that is the default DateTime value. XML and SOAP see the date only through the string
 * property gxTpr_Datainicio_Nullable, which turns MinValue into null. The DateTime property is
 * excluded from XML and SOAP, and it is the one ToJSON uses.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWizardLicenciamiento.DatosSolicitacion.InicializarDataExecucaoTarefaItem")]
   [XmlType(TypeName="SDTWizardLicenciamiento.DatosSolicitacion.InicializarDataExecucaoTarefaItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem : GxUserType
   {
      public SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem( IGxContext context )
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
         // JSON gets the date as text from DateTimeUtil.TToC2, while the XML path formats it with
         // GxDatetimeString.
         AddObjectProperty("Datainicio", DateTimeUtil.TToC2( gxTpr_Datainicio), false);
         // Written even when it is still 0.
         AddObjectProperty("TipoTarefa", gxTpr_Tipotarefa, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// With IsNullable=true, XmlSerializer writes a null return as a nil element, so an unset
      /// date still appears in XML.
      /// </summary>
      [SoapElement(ElementName="Datainicio" )]
      [XmlElement(ElementName="Datainicio" , IsNullable=true )]
      public string gxTpr_Datainicio_Nullable
      {
         get {
            // An unset date, for example right after initialize(), yields null here instead of a
            // formatted minimum date.
            if ( gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem_Datainicio == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem_Datainicio).value ;
         }
         set {
            // Parses the text with DateTimeUtil.CToT2 and stores the result straight into the
            // backing field.
            gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem_Datainicio = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Excluded from XML and SOAP so the date is not emitted twice alongside the string property.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Datainicio
      {
         get {
            return gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem_Datainicio ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem_Datainicio = value;
            SetDirty("Datainicio");
         }
      }

      [SoapElement(ElementName="TipoTarefa" )]
      [XmlElement(ElementName="TipoTarefa"  )]
      public short gxTpr_Tipotarefa
      {
         get {
            return gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem_Tipotarefa ;
         }
         set {
            gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem_Tipotarefa = value;
            SetDirty("Tipotarefa");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Tipotarefa is left at its default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem_Datainicio = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem_Datainicio ;
      protected short gxTv_SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem_Tipotarefa ;
      #endregion
   }
}
