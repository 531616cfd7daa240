/*
 * Top-level structure that groups one Caratula object with a list of Cliente entries and a list of
 * Solucion entries. It is read and written through XML, SOAP and the GeneXus JSON writer. All
 * three members start null and are created lazily by their getters, each bound to the context this
 * object holds. ToJSON emits only the members that have been created or assigned, so the output
 * reflects which parts a caller has touched rather than which parts hold data.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDeclaracionProvElect")]
   [XmlType(TypeName="SDTDeclaracionProvElect" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDeclaracionProvElect : GxUserType
   {
      /// <summary>
      /// The XML serializer needs this parameterless form. It assigns no context, so parts created
      /// later by the getters receive whatever context holds then.
      /// </summary>
      public SdtSDTDeclaracionProvElect( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDeclaracionProvElect( IGxContext context )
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
      /// Each member is tested against its field rather than its property, since reading a property
      /// would create the member. For example, if only gxTpr_Caratula has been read, the JSON holds
      /// Caratula and nothing else. Reading an empty collection's getter is enough to add it as an
      /// empty list.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTDeclaracionProvElect_Caratula != null )
         {
            AddObjectProperty("Caratula", gxTv_SdtSDTDeclaracionProvElect_Caratula, false);
         }
         if ( gxTv_SdtSDTDeclaracionProvElect_Detalleclientes != null )
         {
            AddObjectProperty("Detalleclientes", gxTv_SdtSDTDeclaracionProvElect_Detalleclientes, false);
         }
         if ( gxTv_SdtSDTDeclaracionProvElect_Detallesoluciones != null )
         {
            AddObjectProperty("Detallesoluciones", gxTv_SdtSDTDeclaracionProvElect_Detallesoluciones, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Caratula" )]
      [XmlElement(ElementName="Caratula"  )]
      public SdtSDTDeclaracionProvElect_Caratula gxTpr_Caratula
      {
         get {
            if ( gxTv_SdtSDTDeclaracionProvElect_Caratula == null )
            {
               // The nested object gets this object's context, so its own context constructor runs
               // initialize and its strings start as "".
               gxTv_SdtSDTDeclaracionProvElect_Caratula = new SdtSDTDeclaracionProvElect_Caratula(context);
            }
            return gxTv_SdtSDTDeclaracionProvElect_Caratula ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Caratula = value;
            SetDirty("Caratula");
         }
      }

      [SoapElement(ElementName="Detalleclientes" )]
      [XmlArray(ElementName="Detalleclientes"  )]
      [XmlArrayItemAttribute(ElementName="Cliente" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDeclaracionProvElect_Cliente> gxTpr_Detalleclientes
      {
         get {
            if ( gxTv_SdtSDTDeclaracionProvElect_Detalleclientes == null )
            {
               // The item type name must match the XmlType name declared on
               // SdtSDTDeclaracionProvElect_Cliente.
               gxTv_SdtSDTDeclaracionProvElect_Detalleclientes = new GXBaseCollection<SdtSDTDeclaracionProvElect_Cliente>( context, "SDTDeclaracionProvElect.Cliente", "");
            }
            return gxTv_SdtSDTDeclaracionProvElect_Detalleclientes ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Detalleclientes = value;
            SetDirty("Detalleclientes");
         }
      }

      [SoapElement(ElementName="Detallesoluciones" )]
      [XmlArray(ElementName="Detallesoluciones"  )]
      [XmlArrayItemAttribute(ElementName="Solucion" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDeclaracionProvElect_Solucion> gxTpr_Detallesoluciones
      {
         get {
            if ( gxTv_SdtSDTDeclaracionProvElect_Detallesoluciones == null )
            {
               gxTv_SdtSDTDeclaracionProvElect_Detallesoluciones = new GXBaseCollection<SdtSDTDeclaracionProvElect_Solucion>( context, "SDTDeclaracionProvElect.Solucion", "");
            }
            return gxTv_SdtSDTDeclaracionProvElect_Detallesoluciones ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Detallesoluciones = value;
            SetDirty("Detallesoluciones");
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
      /// All three parts stay null until a getter or setter touches them.
      /// </summary>
      protected SdtSDTDeclaracionProvElect_Caratula gxTv_SdtSDTDeclaracionProvElect_Caratula=null ;
      protected GXBaseCollection<SdtSDTDeclaracionProvElect_Cliente> gxTv_SdtSDTDeclaracionProvElect_Detalleclientes=null ;
      protected GXBaseCollection<SdtSDTDeclaracionProvElect_Solucion> gxTv_SdtSDTDeclaracionProvElect_Detallesoluciones=null ;
      #endregion
   }
}
