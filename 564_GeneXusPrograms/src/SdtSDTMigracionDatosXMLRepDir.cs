/*
 * Holds an Archivo part, an Encabezado part and an isUltimoLote flag, and serializes them to XML
 * and JSON under the names set by the attributes. Both parts are created on first read with this
 * object's context. ToJSON writes a part only when its field is non-null, so merely reading a part
 * property is enough to make it appear in the output. Setters record each change through SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosXMLRepDir")]
   [XmlType(TypeName="SDTMigracionDatosXMLRepDir" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosXMLRepDir : GxUserType
   {
      /// <summary>
      /// XmlSerializer calls this public parameterless constructor. It does not assign context, so
      /// children later created by the getters receive whatever context this instance already
      /// holds.
      /// </summary>
      public SdtSDTMigracionDatosXMLRepDir( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The context is stored before initialize runs, so any child created afterwards is bound to
      /// it.
      /// </summary>
      public SdtSDTMigracionDatosXMLRepDir( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The mapper table is static and shared by every instance. It is created on the first
         // call, and a key with no entry returns null.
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
         // Null parts are skipped. A part that was ever read through its property is non-null and
         // is written even when it is empty.
         if ( gxTv_SdtSDTMigracionDatosXMLRepDir_Archivo != null )
         {
            AddObjectProperty("Archivo", gxTv_SdtSDTMigracionDatosXMLRepDir_Archivo, false);
         }
         if ( gxTv_SdtSDTMigracionDatosXMLRepDir_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTMigracionDatosXMLRepDir_Encabezado, false);
         }
         // The flag is a bool, so it is always written, and it is false when it was never set.
         AddObjectProperty("isUltimoLote", gxTpr_Isultimolote, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Archivo" )]
      [XmlElement(ElementName="Archivo"  )]
      public SdtSDTMigracionDatosXMLRepDir_Archivo gxTpr_Archivo
      {
         get {
            // The getter never returns null: it creates an empty part, keeps it and returns it,
            // without calling SetDirty.
            if ( gxTv_SdtSDTMigracionDatosXMLRepDir_Archivo == null )
            {
               gxTv_SdtSDTMigracionDatosXMLRepDir_Archivo = new SdtSDTMigracionDatosXMLRepDir_Archivo(context);
            }
            return gxTv_SdtSDTMigracionDatosXMLRepDir_Archivo ;
         }
         set {
            // The setter stores the given reference as is. Assigning null is marked dirty, and the
            // next read then creates a fresh empty part.
            gxTv_SdtSDTMigracionDatosXMLRepDir_Archivo = value;
            SetDirty("Archivo");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTMigracionDatosXMLRepDir_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosXMLRepDir_Encabezado == null )
            {
               gxTv_SdtSDTMigracionDatosXMLRepDir_Encabezado = new SdtSDTMigracionDatosXMLRepDir_Encabezado(context);
            }
            return gxTv_SdtSDTMigracionDatosXMLRepDir_Encabezado ;
         }
         set {
            gxTv_SdtSDTMigracionDatosXMLRepDir_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      [SoapElement(ElementName="isUltimoLote" )]
      [XmlElement(ElementName="isUltimoLote"  )]
      public bool gxTpr_Isultimolote
      {
         get {
            return gxTv_SdtSDTMigracionDatosXMLRepDir_Isultimolote ;
         }
         set {
            gxTv_SdtSDTMigracionDatosXMLRepDir_Isultimolote = value;
            // The dirty key is spelled Isultimolote, while the XML and JSON name is isUltimoLote.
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
      protected SdtSDTMigracionDatosXMLRepDir_Archivo gxTv_SdtSDTMigracionDatosXMLRepDir_Archivo=null ;
      protected SdtSDTMigracionDatosXMLRepDir_Encabezado gxTv_SdtSDTMigracionDatosXMLRepDir_Encabezado=null ;
      protected bool gxTv_SdtSDTMigracionDatosXMLRepDir_Isultimolote ;
      #endregion
   }
}
