/*
 * Groups the response to a CFE cancellation: an Encabezado object and a Respuestaanulacioncfe list
 * of SdtSDTAnulacionCFERetorno_RangoCFE items. It is written as XML or SOAP through its attributes
 * and as JSON through ToJSON. Both members start as null and are created by their getters on first
 * read, which does not call SetDirty. Only assignments through the setters mark the members dirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAnulacionCFERetorno")]
   [XmlType(TypeName="SDTAnulacionCFERetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAnulacionCFERetorno : GxUserType
   {
      /// <summary>
      /// Leaves both members null and context unassigned, so nothing exists until a getter or
      /// setter runs.
      /// </summary>
      public SdtSDTAnulacionCFERetorno( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context so that the lazily created Encabezado and list receive it.
      /// </summary>
      public SdtSDTAnulacionCFERetorno( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns null for any name, because the static mapper is created but never filled.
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
      /// Encabezado is written before Respuestaanulacioncfe, and either is skipped while still
      /// null. A freshly constructed instance therefore serializes to an object with no properties.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTAnulacionCFERetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTAnulacionCFERetorno_Encabezado, false);
         }
         if ( gxTv_SdtSDTAnulacionCFERetorno_Respuestaanulacioncfe != null )
         {
            AddObjectProperty("Respuestaanulacioncfe", gxTv_SdtSDTAnulacionCFERetorno_Respuestaanulacioncfe, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTAnulacionCFERetorno_Encabezado gxTpr_Encabezado
      {
         // The first read builds an Encabezado from this object's context and reuses it
         // afterwards.
         get {
            if ( gxTv_SdtSDTAnulacionCFERetorno_Encabezado == null )
            {
               gxTv_SdtSDTAnulacionCFERetorno_Encabezado = new SdtSDTAnulacionCFERetorno_Encabezado(context);
            }
            return gxTv_SdtSDTAnulacionCFERetorno_Encabezado ;
         }
         set {
            gxTv_SdtSDTAnulacionCFERetorno_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      [SoapElement(ElementName="Respuestaanulacioncfe" )]
      [XmlArray(ElementName="Respuestaanulacioncfe"  )]
      [XmlArrayItemAttribute(ElementName="RangoCFE" , IsNullable=false )]
      public GXBaseCollection<SdtSDTAnulacionCFERetorno_RangoCFE> gxTpr_Respuestaanulacioncfe
      {
         // The first read creates an empty list of RangoCFE items tagged with the item type name,
         // and later reads return that same list.
         get {
            if ( gxTv_SdtSDTAnulacionCFERetorno_Respuestaanulacioncfe == null )
            {
               gxTv_SdtSDTAnulacionCFERetorno_Respuestaanulacioncfe = new GXBaseCollection<SdtSDTAnulacionCFERetorno_RangoCFE>( context, "SDTAnulacionCFERetorno.RangoCFE", "");
            }
            return gxTv_SdtSDTAnulacionCFERetorno_Respuestaanulacioncfe ;
         }
         // Replacing the list through this setter marks it dirty, and a null value is rebuilt
         // empty on the next get.
         set {
            gxTv_SdtSDTAnulacionCFERetorno_Respuestaanulacioncfe = value;
            SetDirty("Respuestaanulacioncfe");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing is set up here, because both members are built by their getters.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTAnulacionCFERetorno_Encabezado gxTv_SdtSDTAnulacionCFERetorno_Encabezado=null ;
      protected GXBaseCollection<SdtSDTAnulacionCFERetorno_RangoCFE> gxTv_SdtSDTAnulacionCFERetorno_Respuestaanulacioncfe=null ;
      #endregion
   }
}
