/*
 * Holds a two-part set of filters for received CFE documents: one
 * `SdtSDTFiltrosCFERecibidos_Filtros` child with the filter values and one
 * `SdtSDTFiltrosCFERecibidos_Outros` child with other settings. Both children are stored as
 * references that start out null. The property getters create them on first read, passing along
 * this object's context. `ToJSON` emits only the children that already exist.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFiltrosCFERecibidos")]
   [XmlType(TypeName="SDTFiltrosCFERecibidos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFiltrosCFERecibidos : GxUserType
   {
      public SdtSDTFiltrosCFERecibidos( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTFiltrosCFERecibidos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// `mapper` is a lazily created static `Hashtable` that nothing here fills. A lookup for any
      /// key therefore finds no entry, and `Hashtable`'s indexer returns null for it.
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

      public override void ToJSON( bool includeState)
      {
         // This reads the backing fields, not the `gxTpr_` getters. Calling a getter would create
         // an empty child just to serialize it, so an untouched part is left out of the JSON.
         if ( gxTv_SdtSDTFiltrosCFERecibidos_Filtros != null )
         {
            AddObjectProperty("Filtros", gxTv_SdtSDTFiltrosCFERecibidos_Filtros, false);
         }
         if ( gxTv_SdtSDTFiltrosCFERecibidos_Outros != null )
         {
            AddObjectProperty("Outros", gxTv_SdtSDTFiltrosCFERecibidos_Outros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Filtros" )]
      [XmlElement(ElementName="Filtros"  )]
      public SdtSDTFiltrosCFERecibidos_Filtros gxTpr_Filtros
      {
         get {
            // The child is built with this object's `context`. An instance made by the
            // parameterless constructor has no context assigned here, so children it creates get
            // none either.
            if ( gxTv_SdtSDTFiltrosCFERecibidos_Filtros == null )
            {
               gxTv_SdtSDTFiltrosCFERecibidos_Filtros = new SdtSDTFiltrosCFERecibidos_Filtros(context);
            }
            return gxTv_SdtSDTFiltrosCFERecibidos_Filtros ;
         }
         set {
            // Assigning null is accepted; the next getter read then replaces it with a fresh,
            // empty child.
            gxTv_SdtSDTFiltrosCFERecibidos_Filtros = value;
            SetDirty("Filtros");
         }
      }

      [SoapElement(ElementName="Outros" )]
      [XmlElement(ElementName="Outros"  )]
      public SdtSDTFiltrosCFERecibidos_Outros gxTpr_Outros
      {
         get {
            if ( gxTv_SdtSDTFiltrosCFERecibidos_Outros == null )
            {
               gxTv_SdtSDTFiltrosCFERecibidos_Outros = new SdtSDTFiltrosCFERecibidos_Outros(context);
            }
            return gxTv_SdtSDTFiltrosCFERecibidos_Outros ;
         }
         set {
            gxTv_SdtSDTFiltrosCFERecibidos_Outros = value;
            SetDirty("Outros");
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
      /// <summary>
      /// This is shared by every instance of the class because it is static.
      /// </summary>
      private static Hashtable mapper;
      protected SdtSDTFiltrosCFERecibidos_Filtros gxTv_SdtSDTFiltrosCFERecibidos_Filtros=null ;
      protected SdtSDTFiltrosCFERecibidos_Outros gxTv_SdtSDTFiltrosCFERecibidos_Outros=null ;
      #endregion
   }
}
