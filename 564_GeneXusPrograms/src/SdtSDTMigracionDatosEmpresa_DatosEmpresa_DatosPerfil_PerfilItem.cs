/*
 * Represents one PerfilItem entry: a long code, a string name, and a lazily created nested
 * collection of OjetosItem entries. Scalar values pass through gxTpr_ properties that call
 * SetDirty on every write. The collection is created only when its getter is first read. ToJSON
 * writes the nested collection first, and only if it exists, then always writes the code and the
 * name. As a result, an item with code 5 and no nested entries yields just "PerCodigo" and
 * "PerNome".
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosEmpresa.DatosEmpresa.DatosPerfil.PerfilItem")]
   [XmlType(TypeName="SDTMigracionDatosEmpresa.DatosEmpresa.DatosPerfil.PerfilItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem : GxUserType
   {
      /// <summary>
      /// Only the name needs a default here. The code starts at 0 and the collection starts as
      /// null.
      /// </summary>
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_Pernome = "";
      }

      /// <summary>
      /// Keeps context so that the collection getter can hand it to a newly created collection,
      /// then sets the name to empty through initialize.
      /// </summary>
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem( IGxContext context )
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
         // Reading the field avoids creating an empty collection just for output. If nothing has
         // been added or assigned, the "Ojetos" key is left out.
         if ( gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_Ojetos != null )
         {
            AddObjectProperty("Ojetos", gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_Ojetos, false);
         }
         // These two keys are always written, even when their values are 0 and an empty string.
         AddObjectProperty("PerCodigo", gxTpr_Percodigo, false);
         AddObjectProperty("PerNome", gxTpr_Pernome, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Ojetos" )]
      [XmlArray(ElementName="Ojetos"  )]
      [XmlArrayItemAttribute(ElementName="OjetosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_OjetosItem> gxTpr_Ojetos
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_Ojetos == null )
            {
               // The collection is created with this item's context and the OjetosItem type name.
               // A context that is unset at that moment passes through unchanged.
               gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_Ojetos = new GXBaseCollection<SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_OjetosItem>( context, "SDTMigracionDatosEmpresa.DatosEmpresa.DatosPerfil.PerfilItem.OjetosItem", "");
            }
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_Ojetos ;
         }
         set {
            // Assigning null is allowed. ToJSON then omits the key, and the next read builds a
            // fresh empty collection.
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_Ojetos = value;
            SetDirty("Ojetos");
         }
      }

      [SoapElement(ElementName="PerCodigo" )]
      [XmlElement(ElementName="PerCodigo"  )]
      public long gxTpr_Percodigo
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_Percodigo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_Percodigo = value;
            SetDirty("Percodigo");
         }
      }

      [SoapElement(ElementName="PerNome" )]
      [XmlElement(ElementName="PerNome"  )]
      public string gxTpr_Pernome
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_Pernome ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_Pernome = value;
            SetDirty("Pernome");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the string needs resetting, because the numeric and collection fields already start
      /// at 0 and null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_Pernome = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table is shared across all PerfilItem instances and is filled lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// A null value means the collection has not been created, which is the condition ToJSON
      /// tests.
      /// </summary>
      protected GXBaseCollection<SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_OjetosItem> gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_Ojetos=null ;
      protected long gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_Percodigo ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_Pernome ;
      #endregion
   }
}
