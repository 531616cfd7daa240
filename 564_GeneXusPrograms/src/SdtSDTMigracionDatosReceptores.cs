/*
 * Carries a batch of receptor entries for one EmpRuc string, together with a last-batch flag. The
 * receptor list is a GXBaseCollection that the getter builds on first read, using this object's
 * context and the item type name. Because ToJSON tests the collection field directly, an instance
 * whose list was never touched serializes only EmpRuc and isUltimoLote. One read of
 * gxTpr_Datosreceptor, even with zero items added, adds DatosReceptor to the output.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosReceptores")]
   [XmlType(TypeName="SDTMigracionDatosReceptores" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosReceptores : GxUserType
   {
      /// <summary>
      /// Sets EmpRuc to "" and leaves the list null. This constructor does not assign context, so a
      /// list created later receives whatever context the base class holds.
      /// </summary>
      public SdtSDTMigracionDatosReceptores( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosReceptores_Empruc = "";
      }

      public SdtSDTMigracionDatosReceptores( IGxContext context )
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
         // Testing the field instead of calling the getter keeps serialization from creating an
         // empty list.
         if ( gxTv_SdtSDTMigracionDatosReceptores_Datosreceptor != null )
         {
            AddObjectProperty("DatosReceptor", gxTv_SdtSDTMigracionDatosReceptores_Datosreceptor, false);
         }
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("isUltimoLote", gxTpr_Isultimolote, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Serialized as a DatosReceptor wrapper holding one DatosReceptorItem element per entry.
      /// With IsNullable=false, null entries are not written as nil elements.
      /// </summary>
      [SoapElement(ElementName="DatosReceptor" )]
      [XmlArray(ElementName="DatosReceptor"  )]
      [XmlArrayItemAttribute(ElementName="DatosReceptorItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosReceptores_DatosReceptorItem> gxTpr_Datosreceptor
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosReceptores_Datosreceptor == null )
            {
               // The type name argument equals the XmlType TypeName of the item class. Keep the
               // two names identical when renaming either one.
               gxTv_SdtSDTMigracionDatosReceptores_Datosreceptor = new GXBaseCollection<SdtSDTMigracionDatosReceptores_DatosReceptorItem>( context, "SDTMigracionDatosReceptores.DatosReceptorItem", "");
            }
            return gxTv_SdtSDTMigracionDatosReceptores_Datosreceptor ;
         }
         // A null assignment is accepted. The list is then left out of ToJSON until the next read
         // replaces it with an empty one.
         set {
            gxTv_SdtSDTMigracionDatosReceptores_Datosreceptor = value;
            SetDirty("Datosreceptor");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTMigracionDatosReceptores_Empruc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosReceptores_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="isUltimoLote" )]
      [XmlElement(ElementName="isUltimoLote"  )]
      public bool gxTpr_Isultimolote
      {
         get {
            return gxTv_SdtSDTMigracionDatosReceptores_Isultimolote ;
         }
         set {
            gxTv_SdtSDTMigracionDatosReceptores_Isultimolote = value;
            SetDirty("Isultimolote");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only EmpRuc gets a default here; the flag starts false and the list is built lazily.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosReceptores_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTMigracionDatosReceptores_DatosReceptorItem> gxTv_SdtSDTMigracionDatosReceptores_Datosreceptor=null ;
      protected string gxTv_SdtSDTMigracionDatosReceptores_Empruc ;
      protected bool gxTv_SdtSDTMigracionDatosReceptores_Isultimolote ;
      #endregion
   }
}
