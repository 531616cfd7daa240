/*
 * Groups a batch of SdtSDTMigracionUsuarios_UsuariosItem records with an isUltimoLote flag under
 * the root element SDTMigracionUsuarios. In XML the records appear as UsuariosItem elements inside
 * a Usuarios wrapper, following the XmlArray attributes; in JSON they are added as one Usuarios
 * entry. The collection is created lazily by its getter, and ToJSON writes it only once it exists.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionUsuarios")]
   [XmlType(TypeName="SDTMigracionUsuarios" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionUsuarios : GxUserType
   {
      public SdtSDTMigracionUsuarios( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTMigracionUsuarios( IGxContext context )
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
         AddObjectProperty("isUltimoLote", gxTpr_Isultimolote, false);
         // The field is checked instead of the property so that ToJSON does not allocate a
         // collection. Reading gxTpr_Usuarios once, even without adding items, is enough for an
         // empty Usuarios entry to appear.
         if ( gxTv_SdtSDTMigracionUsuarios_Usuarios != null )
         {
            AddObjectProperty("Usuarios", gxTv_SdtSDTMigracionUsuarios_Usuarios, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="isUltimoLote" )]
      [XmlElement(ElementName="isUltimoLote"  )]
      public bool gxTpr_Isultimolote
      {
         get {
            return gxTv_SdtSDTMigracionUsuarios_Isultimolote ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_Isultimolote = value;
            SetDirty("Isultimolote");
         }
      }

      [SoapElement(ElementName="Usuarios" )]
      [XmlArray(ElementName="Usuarios"  )]
      [XmlArrayItemAttribute(ElementName="UsuariosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionUsuarios_UsuariosItem> gxTpr_Usuarios
      {
         get {
            if ( gxTv_SdtSDTMigracionUsuarios_Usuarios == null )
            {
               // The type name passed here mirrors the XmlType name of
               // SdtSDTMigracionUsuarios_UsuariosItem, so keep the two in step when renaming.
               gxTv_SdtSDTMigracionUsuarios_Usuarios = new GXBaseCollection<SdtSDTMigracionUsuarios_UsuariosItem>( context, "SDTMigracionUsuarios.UsuariosItem", "");
            }
            return gxTv_SdtSDTMigracionUsuarios_Usuarios ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_Usuarios = value;
            SetDirty("Usuarios");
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
      /// <summary>
      /// Defaults to false, and ToJSON writes it on every call whether or not any records exist.
      /// </summary>
      protected bool gxTv_SdtSDTMigracionUsuarios_Isultimolote ;
      protected GXBaseCollection<SdtSDTMigracionUsuarios_UsuariosItem> gxTv_SdtSDTMigracionUsuarios_Usuarios=null ;
      #endregion
   }
}
