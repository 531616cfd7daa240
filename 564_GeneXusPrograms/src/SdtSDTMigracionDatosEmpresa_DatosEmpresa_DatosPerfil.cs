/*
 * Wraps one collection of PerfilItem entries so it can travel as XML, SOAP or JSON. Reading
 * gxTpr_Perfil creates the collection on first access, passing this instance's context. ToJSON
 * emits the collection only if it already exists, either because a getter created it or because a
 * value was assigned. No other state exists, so a new instance keeps a null field until something
 * touches the property.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosEmpresa.DatosEmpresa.DatosPerfil")]
   [XmlType(TypeName="SDTMigracionDatosEmpresa.DatosEmpresa.DatosPerfil" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil : GxUserType
   {
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil( IGxContext context )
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
         // This checks the field, not the property, so serializing never creates an empty
         // collection. An untouched instance produces no "Perfil" key at all.
         if ( gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_Perfil != null )
         {
            AddObjectProperty("Perfil", gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_Perfil, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Perfil" )]
      [XmlArray(ElementName="Perfil"  )]
      [XmlArrayItemAttribute(ElementName="PerfilItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem> gxTpr_Perfil
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_Perfil == null )
            {
               // The string gives the item type name for the new collection. On an instance built
               // by the parameterless constructor, the context passed here is whatever the base
               // class holds.
               gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_Perfil = new GXBaseCollection<SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem>( context, "SDTMigracionDatosEmpresa.DatosEmpresa.DatosPerfil.PerfilItem", "");
            }
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_Perfil ;
         }
         set {
            // Null is accepted here. ToJSON then skips the key, and the next get replaces the null
            // with a new empty collection.
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_Perfil = value;
            SetDirty("Perfil");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// There is nothing to reset, because the only field starts as null and the getter builds it
      /// on demand.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// The explicit null marks "not yet created", which is the state both the getter and ToJSON
      /// test.
      /// </summary>
      protected GXBaseCollection<SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem> gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_Perfil=null ;
      #endregion
   }
}
