/*
 * Root of a nested structure that XmlSerializer, SOAP and the GeneXus JSON writer map to an
 * element named SDTWizardMigracion, holding an Empresa list of EmpresaItem objects and one
 * Encabezado object. Both children are created lazily by their property getters, using the
 * instance's context. ToJSON writes a child only once its field is non-null, so a child never read
 * or assigned is absent from the JSON output. Setters replace the child and report its name
 * through SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWizardMigracion")]
   [XmlType(TypeName="SDTWizardMigracion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWizardMigracion : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor. This one leaves context
      /// unassigned, so children created later by the getters receive whatever context the base
      /// type holds.
      /// </summary>
      public SdtSDTWizardMigracion( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTWizardMigracion( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The private static table is shared by all instances and nothing in this class adds
         // entries, so every non-null key maps to null.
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
         // Checks the fields rather than the properties, because calling the getters would create
         // an empty child and force it into the output.
         if ( gxTv_SdtSDTWizardMigracion_Empresa != null )
         {
            AddObjectProperty("Empresa", gxTv_SdtSDTWizardMigracion_Empresa, false);
         }
         if ( gxTv_SdtSDTWizardMigracion_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTWizardMigracion_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Empresa" )]
      [XmlArray(ElementName="Empresa"  )]
      [XmlArrayItemAttribute(ElementName="EmpresaItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTWizardMigracion_EmpresaItem> gxTpr_Empresa
      {
         get {
            if ( gxTv_SdtSDTWizardMigracion_Empresa == null )
            {
               gxTv_SdtSDTWizardMigracion_Empresa = new GXBaseCollection<SdtSDTWizardMigracion_EmpresaItem>( context, "SDTWizardMigracion.EmpresaItem", "");
            }
            return gxTv_SdtSDTWizardMigracion_Empresa ;
         }
         set {
            gxTv_SdtSDTWizardMigracion_Empresa = value;
            SetDirty("Empresa");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTWizardMigracion_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTWizardMigracion_Encabezado == null )
            {
               gxTv_SdtSDTWizardMigracion_Encabezado = new SdtSDTWizardMigracion_Encabezado(context);
            }
            return gxTv_SdtSDTWizardMigracion_Encabezado ;
         }
         set {
            gxTv_SdtSDTWizardMigracion_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTWizardMigracion_EmpresaItem> gxTv_SdtSDTWizardMigracion_Empresa=null ;
      protected SdtSDTWizardMigracion_Encabezado gxTv_SdtSDTWizardMigracion_Encabezado=null ;
      #endregion
   }
}
