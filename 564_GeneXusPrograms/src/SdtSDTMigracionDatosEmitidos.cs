/*
 * Acts as the top-level batch container: a lazily created list of DatosEmitidosItem records, a
 * long code and a boolean flag. Setters record the member through SetDirty. ToJSON emits the list
 * only once its field exists, then the two scalars, which are always present with their defaults
 * of zero and false. Only the context-taking constructor supplies a context for the list the
 * getter creates.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosEmitidos")]
   [XmlType(TypeName="SDTMigracionDatosEmitidos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmitidos : GxUserType
   {
      public SdtSDTMigracionDatosEmitidos( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTMigracionDatosEmitidos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Uses a private static table that is created empty and never filled, so every key returns
      /// null.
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
      /// The list comes first in the output and is skipped while its field is null. includeState is
      /// ignored, and false is passed to every AddObjectProperty call.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTMigracionDatosEmitidos_Datosemitidos != null )
         {
            AddObjectProperty("DatosEmitidos", gxTv_SdtSDTMigracionDatosEmitidos_Datosemitidos, false);
         }
         AddObjectProperty("Empcodigoinhouse", gxTpr_Empcodigoinhouse, false);
         AddObjectProperty("isUltimoLote", gxTpr_Isultimolote, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Reading creates an empty list with this instance's context and no SetDirty call, so ToJSON
      /// includes DatosEmitidos from then on. Assigning replaces the list and marks it dirty.
      /// </summary>
      [SoapElement(ElementName="DatosEmitidos" )]
      [XmlArray(ElementName="DatosEmitidos"  )]
      [XmlArrayItemAttribute(ElementName="DatosEmitidosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem> gxTpr_Datosemitidos
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmitidos_Datosemitidos == null )
            {
               gxTv_SdtSDTMigracionDatosEmitidos_Datosemitidos = new GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem>( context, "SDTMigracionDatosEmitidos.DatosEmitidosItem", "");
            }
            return gxTv_SdtSDTMigracionDatosEmitidos_Datosemitidos ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_Datosemitidos = value;
            SetDirty("Datosemitidos");
         }
      }

      [SoapElement(ElementName="Empcodigoinhouse" )]
      [XmlElement(ElementName="Empcodigoinhouse"  )]
      public long gxTpr_Empcodigoinhouse
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_Empcodigoinhouse ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_Empcodigoinhouse = value;
            SetDirty("Empcodigoinhouse");
         }
      }

      /// <summary>
      /// The element keeps its lower-case isUltimoLote spelling in XML, SOAP and JSON alike. It is
      /// false when never set.
      /// </summary>
      [SoapElement(ElementName="isUltimoLote" )]
      [XmlElement(ElementName="isUltimoLote"  )]
      public bool gxTpr_Isultimolote
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_Isultimolote ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_Isultimolote = value;
            SetDirty("Isultimolote");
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
      protected GXBaseCollection<SdtSDTMigracionDatosEmitidos_DatosEmitidosItem> gxTv_SdtSDTMigracionDatosEmitidos_Datosemitidos=null ;
      protected long gxTv_SdtSDTMigracionDatosEmitidos_Empcodigoinhouse ;
      protected bool gxTv_SdtSDTMigracionDatosEmitidos_Isultimolote ;
      #endregion
   }
}
