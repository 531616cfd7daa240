/*
 * Holds the top-level EmisionOffline document as a single lazily created list of
 * SdtSDTEmisionOffline_ArchivoItem entries, making one instance the root of a tree that continues
 * through ArchivoItem and CFEItem down to Erro entries. XML serialization follows the attributes,
 * while ToJSON writes the list only once it has been created. Build instances with a context when
 * the list will be filled through the getter, because the new collection receives that context.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="EmisionOffline")]
   [XmlType(TypeName="SDTEmisionOffline" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmisionOffline : GxUserType
   {
      public SdtSDTEmisionOffline( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context before calling initialize, so a list created later by the getter is
      /// bound to it; the parameterless constructor assigns no context.
      /// </summary>
      public SdtSDTEmisionOffline( IGxContext context )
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
         // Tests the field rather than the getter, so serializing an untouched object adds no
         // Archivo key and creates no empty list as a side effect.
         if ( gxTv_SdtSDTEmisionOffline_Archivo != null )
         {
            AddObjectProperty("Archivo", gxTv_SdtSDTEmisionOffline_Archivo, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Archivo" )]
      [XmlArray(ElementName="Archivo"  )]
      [XmlArrayItemAttribute(ElementName="ArchivoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEmisionOffline_ArchivoItem> gxTpr_Archivo
      {
         get {
            if ( gxTv_SdtSDTEmisionOffline_Archivo == null )
            {
               gxTv_SdtSDTEmisionOffline_Archivo = new GXBaseCollection<SdtSDTEmisionOffline_ArchivoItem>( context, "SDTEmisionOffline.ArchivoItem", "");
            }
            return gxTv_SdtSDTEmisionOffline_Archivo ;
         }
         set {
            gxTv_SdtSDTEmisionOffline_Archivo = value;
            SetDirty("Archivo");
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
      protected GXBaseCollection<SdtSDTEmisionOffline_ArchivoItem> gxTv_SdtSDTEmisionOffline_Archivo=null ;
      #endregion
   }
}
