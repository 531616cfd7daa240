/*
 * Represents an SDTEnvioCFEMob message as a collection of CFEItem entries plus one Encabezado
 * object. Both children are created lazily on first read, so a new instance holds no child
 * objects. ToJSON checks the backing fields rather than the properties, so it writes only the
 * children that already exist.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFEMob")]
   [XmlType(TypeName="SDTEnvioCFEMob" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEMob : GxUserType
   {
      /// <summary>
      /// Leaves both children null and never assigns context. A child created later through a
      /// getter receives whatever context is set at that time.
      /// </summary>
      public SdtSDTEnvioCFEMob( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEnvioCFEMob( IGxContext context )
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

      /// <summary>
      /// Tests the fields instead of the getters so that serializing never creates empty children.
      /// Once a getter has been read, though, that child exists and will be emitted even if it is
      /// still empty.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEnvioCFEMob_Cfe != null )
         {
            AddObjectProperty("CFE", gxTv_SdtSDTEnvioCFEMob_Cfe, false);
         }
         if ( gxTv_SdtSDTEnvioCFEMob_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTEnvioCFEMob_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// In XML each collection entry is written as a CFEItem element inside a CFE wrapper.
      /// IsNullable=false means null entries are not emitted as nil elements.
      /// </summary>
      [SoapElement(ElementName="CFE" )]
      [XmlArray(ElementName="CFE"  )]
      [XmlArrayItemAttribute(ElementName="CFEItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFEMob_CFEItem> gxTpr_Cfe
      {
         get {
            // The first read creates an empty collection bound to the current context and to the
            // item type name SDTEnvioCFEMob.CFEItem.
            if ( gxTv_SdtSDTEnvioCFEMob_Cfe == null )
            {
               gxTv_SdtSDTEnvioCFEMob_Cfe = new GXBaseCollection<SdtSDTEnvioCFEMob_CFEItem>( context, "SDTEnvioCFEMob.CFEItem", "");
            }
            return gxTv_SdtSDTEnvioCFEMob_Cfe ;
         }
         set {
            // Assigning null is accepted, and the next read then builds a fresh empty collection.
            gxTv_SdtSDTEnvioCFEMob_Cfe = value;
            SetDirty("Cfe");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEnvioCFEMob_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEMob_Encabezado == null )
            {
               // The first read creates a new Encabezado, whose context constructor runs its own
               // initialize.
               gxTv_SdtSDTEnvioCFEMob_Encabezado = new SdtSDTEnvioCFEMob_Encabezado(context);
            }
            return gxTv_SdtSDTEnvioCFEMob_Encabezado ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Has nothing to reset, because both children stay null until their getters create them.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTEnvioCFEMob_CFEItem> gxTv_SdtSDTEnvioCFEMob_Cfe=null ;
      protected SdtSDTEnvioCFEMob_Encabezado gxTv_SdtSDTEnvioCFEMob_Encabezado=null ;
      #endregion
   }
}
