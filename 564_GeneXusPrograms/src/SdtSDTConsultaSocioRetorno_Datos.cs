/*
 * Holds the body of the reply: a list of ModelosComerciales items and a single Socio record. Both
 * are created on first read through their getters, using the current context, and otherwise stay
 * null. XML writes the list as a ModelosComerciales wrapper element with one
 * ModelosComercialesItem child per entry. ToJSON writes only the members whose fields have already
 * been created.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaSocioRetorno.Datos")]
   [XmlType(TypeName="SDTConsultaSocioRetorno.Datos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaSocioRetorno_Datos : GxUserType
   {
      public SdtSDTConsultaSocioRetorno_Datos( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Passes on the context and runs initialize, which is empty here, so both members stay null
      /// until they are first used.
      /// </summary>
      public SdtSDTConsultaSocioRetorno_Datos( IGxContext context )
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
      /// The fields are checked directly rather than through the getters, so this method never
      /// creates anything. Example: if only gxTpr_Socio has been read, only "Socio" is written.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTConsultaSocioRetorno_Datos_Modeloscomerciales != null )
         {
            AddObjectProperty("ModelosComerciales", gxTv_SdtSDTConsultaSocioRetorno_Datos_Modeloscomerciales, false);
         }
         if ( gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio != null )
         {
            AddObjectProperty("Socio", gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The wrapper element is named ModelosComerciales and each entry is named
      /// ModelosComercialesItem. IsNullable=false is set on the items.
      /// </summary>
      [SoapElement(ElementName="ModelosComerciales" )]
      [XmlArray(ElementName="ModelosComerciales"  )]
      [XmlArrayItemAttribute(ElementName="ModelosComercialesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem> gxTpr_Modeloscomerciales
      {
         get {
            if ( gxTv_SdtSDTConsultaSocioRetorno_Datos_Modeloscomerciales == null )
            {
               // The collection is built with this context, the item type's qualified name and an
               // empty string. The getter returns the same instance on every later call.
               gxTv_SdtSDTConsultaSocioRetorno_Datos_Modeloscomerciales = new GXBaseCollection<SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem>( context, "SDTConsultaSocioRetorno.Datos.ModelosComercialesItem", "");
            }
            return gxTv_SdtSDTConsultaSocioRetorno_Datos_Modeloscomerciales ;
         }
         set {
            gxTv_SdtSDTConsultaSocioRetorno_Datos_Modeloscomerciales = value;
            // Replacing the whole collection passes "Modeloscomerciales" to SetDirty. Adding items
            // to the collection returned by the getter does not go through this setter.
            SetDirty("Modeloscomerciales");
         }
      }

      [SoapElement(ElementName="Socio" )]
      [XmlElement(ElementName="Socio"  )]
      public SdtSDTConsultaSocioRetorno_Datos_Socio gxTpr_Socio
      {
         get {
            if ( gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio == null )
            {
               // Built with this object's context, so the new Socio starts with its strings
               // already set to empty values.
               gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio = new SdtSDTConsultaSocioRetorno_Datos_Socio(context);
            }
            return gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio ;
         }
         set {
            gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio = value;
            SetDirty("Socio");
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
      /// Static and left empty within this class.
      /// </summary>
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem> gxTv_SdtSDTConsultaSocioRetorno_Datos_Modeloscomerciales=null ;
      protected SdtSDTConsultaSocioRetorno_Datos_Socio gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio=null ;
      #endregion
   }
}
