/*
 * Top-level envelope that pairs a collection of CFEItem entries with a single Encabezado object.
 * It is serialized to XML and SOAP through its attributes and to GeneXus JSON through ToJSON. Both
 * children start null and are created the first time their getter is read, using this object's
 * context. ToJSON reads the fields directly, so a child that was never read or assigned is left
 * out of the JSON.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaEnvioCFE")]
   [XmlType(TypeName="SDTEntradaEnvioCFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE : GxUserType
   {
      /// <summary>
      /// Assigns no context, so children created later by the getters receive the context field as
      /// it stands.
      /// </summary>
      public SdtSDTEntradaEnvioCFE( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEntradaEnvioCFE( IGxContext context )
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
      /// Tests the fields rather than the properties, because reading a property would create an
      /// empty child and force it into the output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEntradaEnvioCFE_Cfe != null )
         {
            AddObjectProperty("CFE", gxTv_SdtSDTEntradaEnvioCFE_Cfe, false);
         }
         if ( gxTv_SdtSDTEntradaEnvioCFE_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTEntradaEnvioCFE_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XML writes this as a CFE element wrapping one CFEItem element per entry. IsNullable=false
      /// keeps null entries from being written as nil elements.
      /// </summary>
      [SoapElement(ElementName="CFE" )]
      [XmlArray(ElementName="CFE"  )]
      [XmlArrayItemAttribute(ElementName="CFEItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem> gxTpr_Cfe
      {
         get {
            if ( gxTv_SdtSDTEntradaEnvioCFE_Cfe == null )
            {
               gxTv_SdtSDTEntradaEnvioCFE_Cfe = new GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem>( context, "SDTEntradaEnvioCFE.CFEItem", "");
            }
            return gxTv_SdtSDTEntradaEnvioCFE_Cfe ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_Cfe = value;
            SetDirty("Cfe");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEntradaEnvioCFE_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTEntradaEnvioCFE_Encabezado == null )
            {
               gxTv_SdtSDTEntradaEnvioCFE_Encabezado = new SdtSDTEntradaEnvioCFE_Encabezado(context);
            }
            return gxTv_SdtSDTEntradaEnvioCFE_Encabezado ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to reset, because both fields are references that start null from their
      /// declarations.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTEntradaEnvioCFE_CFEItem> gxTv_SdtSDTEntradaEnvioCFE_Cfe=null ;
      protected SdtSDTEntradaEnvioCFE_Encabezado gxTv_SdtSDTEntradaEnvioCFE_Encabezado=null ;
      #endregion
   }
}
