/*
 * One company entry in the Empresa list of SDTWizardMigracion, carrying two strings and three
 * nested lists of DatosMigracion, ErrorValidacion and Sucursales items. Both constructors set
 * Razonsocial and Ruc to empty strings, so ToJSON always writes them. Each list field starts null
 * and appears in the output only after its getter or setter has run. Every setter stores the value
 * and passes a name to SetDirty. Those names use the property spelling, such as "Ruc" and
 * "Datosmigracion", not the XML or JSON names "RUC" and "DatosMigracion".
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWizardMigracion.EmpresaItem")]
   [XmlType(TypeName="SDTWizardMigracion.EmpresaItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWizardMigracion_EmpresaItem : GxUserType
   {
      /// <summary>
      /// Used by XmlSerializer. It repeats the string defaults of initialize because this path does
      /// not call it, and it leaves context unset.
      /// </summary>
      public SdtSDTWizardMigracion_EmpresaItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWizardMigracion_EmpresaItem_Razonsocial = "";
         gxTv_SdtSDTWizardMigracion_EmpresaItem_Ruc = "";
      }

      /// <summary>
      /// Stores context before running initialize, so the lists that the getters create lazily
      /// receive this context.
      /// </summary>
      public SdtSDTWizardMigracion_EmpresaItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The shared table is built lazily and nothing in this class fills it, so any non-null
         // key maps to null.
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
      /// includeState is not read, so both overloads produce the same properties in the order
      /// DatosMigracion, ErrorValidacion, Razonsocial, RUC, Sucursales.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTWizardMigracion_EmpresaItem_Datosmigracion != null )
         {
            AddObjectProperty("DatosMigracion", gxTv_SdtSDTWizardMigracion_EmpresaItem_Datosmigracion, false);
         }
         if ( gxTv_SdtSDTWizardMigracion_EmpresaItem_Errorvalidacion != null )
         {
            AddObjectProperty("ErrorValidacion", gxTv_SdtSDTWizardMigracion_EmpresaItem_Errorvalidacion, false);
         }
         // Example: a new item with no list touched yields only Razonsocial and RUC, both empty
         // strings. Reading gxTpr_Sucursales once beforehand adds a Sucursales entry holding an
         // empty collection.
         AddObjectProperty("Razonsocial", gxTpr_Razonsocial, false);
         AddObjectProperty("RUC", gxTpr_Ruc, false);
         if ( gxTv_SdtSDTWizardMigracion_EmpresaItem_Sucursales != null )
         {
            AddObjectProperty("Sucursales", gxTv_SdtSDTWizardMigracion_EmpresaItem_Sucursales, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Serialized as a DatosMigracion element that wraps one DatosMigracionItem element per
      /// entry.
      /// </summary>
      [SoapElement(ElementName="DatosMigracion" )]
      [XmlArray(ElementName="DatosMigracion"  )]
      [XmlArrayItemAttribute(ElementName="DatosMigracionItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem> gxTpr_Datosmigracion
      {
         get {
            if ( gxTv_SdtSDTWizardMigracion_EmpresaItem_Datosmigracion == null )
            {
               // The string passed along with the context names the item type in dotted form,
               // matching that item class's XmlType name.
               gxTv_SdtSDTWizardMigracion_EmpresaItem_Datosmigracion = new GXBaseCollection<SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem>( context, "SDTWizardMigracion.EmpresaItem.DatosMigracionItem", "");
            }
            return gxTv_SdtSDTWizardMigracion_EmpresaItem_Datosmigracion ;
         }
         set {
            gxTv_SdtSDTWizardMigracion_EmpresaItem_Datosmigracion = value;
            // Assigning null clears the list. ToJSON then omits it, and the next get creates a
            // fresh empty one.
            SetDirty("Datosmigracion");
         }
      }

      [SoapElement(ElementName="ErrorValidacion" )]
      [XmlArray(ElementName="ErrorValidacion"  )]
      [XmlArrayItemAttribute(ElementName="ErrorValidacionItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTWizardMigracion_EmpresaItem_ErrorValidacionItem> gxTpr_Errorvalidacion
      {
         get {
            if ( gxTv_SdtSDTWizardMigracion_EmpresaItem_Errorvalidacion == null )
            {
               gxTv_SdtSDTWizardMigracion_EmpresaItem_Errorvalidacion = new GXBaseCollection<SdtSDTWizardMigracion_EmpresaItem_ErrorValidacionItem>( context, "SDTWizardMigracion.EmpresaItem.ErrorValidacionItem", "");
            }
            return gxTv_SdtSDTWizardMigracion_EmpresaItem_Errorvalidacion ;
         }
         set {
            gxTv_SdtSDTWizardMigracion_EmpresaItem_Errorvalidacion = value;
            SetDirty("Errorvalidacion");
         }
      }

      [SoapElement(ElementName="Razonsocial" )]
      [XmlElement(ElementName="Razonsocial"  )]
      public string gxTpr_Razonsocial
      {
         // Returns the stored string without a null check. Only a setter call with null can make
         // it null, since both constructors assign an empty string.
         get {
            return gxTv_SdtSDTWizardMigracion_EmpresaItem_Razonsocial ;
         }
         set {
            gxTv_SdtSDTWizardMigracion_EmpresaItem_Razonsocial = value;
            SetDirty("Razonsocial");
         }
      }

      [SoapElement(ElementName="RUC" )]
      [XmlElement(ElementName="RUC"  )]
      public string gxTpr_Ruc
      {
         get {
            return gxTv_SdtSDTWizardMigracion_EmpresaItem_Ruc ;
         }
         set {
            gxTv_SdtSDTWizardMigracion_EmpresaItem_Ruc = value;
            SetDirty("Ruc");
         }
      }

      [SoapElement(ElementName="Sucursales" )]
      [XmlArray(ElementName="Sucursales"  )]
      [XmlArrayItemAttribute(ElementName="SucursalesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTWizardMigracion_EmpresaItem_SucursalesItem> gxTpr_Sucursales
      {
         get {
            if ( gxTv_SdtSDTWizardMigracion_EmpresaItem_Sucursales == null )
            {
               gxTv_SdtSDTWizardMigracion_EmpresaItem_Sucursales = new GXBaseCollection<SdtSDTWizardMigracion_EmpresaItem_SucursalesItem>( context, "SDTWizardMigracion.EmpresaItem.SucursalesItem", "");
            }
            return gxTv_SdtSDTWizardMigracion_EmpresaItem_Sucursales ;
         }
         set {
            gxTv_SdtSDTWizardMigracion_EmpresaItem_Sucursales = value;
            SetDirty("Sucursales");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets only the two strings. The list fields stay null until first use.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTWizardMigracion_EmpresaItem_Razonsocial = "";
         gxTv_SdtSDTWizardMigracion_EmpresaItem_Ruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem> gxTv_SdtSDTWizardMigracion_EmpresaItem_Datosmigracion=null ;
      protected GXBaseCollection<SdtSDTWizardMigracion_EmpresaItem_ErrorValidacionItem> gxTv_SdtSDTWizardMigracion_EmpresaItem_Errorvalidacion=null ;
      protected string gxTv_SdtSDTWizardMigracion_EmpresaItem_Razonsocial ;
      protected string gxTv_SdtSDTWizardMigracion_EmpresaItem_Ruc ;
      protected GXBaseCollection<SdtSDTWizardMigracion_EmpresaItem_SucursalesItem> gxTv_SdtSDTWizardMigracion_EmpresaItem_Sucursales=null ;
      #endregion
   }
}
