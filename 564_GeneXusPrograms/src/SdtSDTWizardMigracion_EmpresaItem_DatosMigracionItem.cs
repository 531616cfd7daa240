/*
 * One entry of the DatosMigracion list inside an EmpresaItem, holding a long Cantidadregistros and
 * a short Datosmigracion. Both are value types that default to 0, so neither constructor needs to
 * set them and ToJSON always writes both. Each setter stores the value and records the property
 * name through SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWizardMigracion.EmpresaItem.DatosMigracionItem")]
   [XmlType(TypeName="SDTWizardMigracion.EmpresaItem.DatosMigracionItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem : GxUserType
   {
      /// <summary>
      /// Parameterless form required by XmlSerializer. It sets nothing and leaves context
      /// unassigned.
      /// </summary>
      public SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // mapper is private and only created here, never filled, so this returns null for every
         // non-null key.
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
         // Unlike the list-valued properties elsewhere, these are written unconditionally. An
         // untouched item gives Cantidadregistros 0 and DatosMigracion 0.
         AddObjectProperty("Cantidadregistros", gxTpr_Cantidadregistros, false);
         AddObjectProperty("DatosMigracion", gxTpr_Datosmigracion, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Cantidadregistros" )]
      [XmlElement(ElementName="Cantidadregistros"  )]
      public long gxTpr_Cantidadregistros
      {
         get {
            return gxTv_SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem_Cantidadregistros ;
         }
         set {
            gxTv_SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem_Cantidadregistros = value;
            SetDirty("Cantidadregistros");
         }
      }

      /// <summary>
      /// This short shares its element name with the EmpresaItem list that holds these items. XML
      /// nesting keeps them apart: the list is a DatosMigracion wrapper, and this value is a
      /// DatosMigracion element inside each DatosMigracionItem.
      /// </summary>
      [SoapElement(ElementName="DatosMigracion" )]
      [XmlElement(ElementName="DatosMigracion"  )]
      public short gxTpr_Datosmigracion
      {
         get {
            return gxTv_SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem_Datosmigracion ;
         }
         set {
            gxTv_SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem_Datosmigracion = value;
            SetDirty("Datosmigracion");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to reset here, because both fields are numeric and start at 0.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem_Cantidadregistros ;
      protected short gxTv_SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem_Datosmigracion ;
      #endregion
   }
}
