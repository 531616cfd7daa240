/*
 * Groups a header of two numbers and a string with a collection of result rows, in the same layout
 * as SdtSDTUpdEstadoTareaFila but with its own header and row types. Both children are built
 * lazily from the stored context on first read, and ToJSON omits any child that was never read or
 * set. The JSON key for the rows is Tareasretorno, while in XML each row is a TareaFila element,
 * the same element name the other collection uses.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTUpdEstadoTareaFilaRetorno")]
   [XmlType(TypeName="SDTUpdEstadoTareaFilaRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTUpdEstadoTareaFilaRetorno : GxUserType
   {
      /// <summary>
      /// Leaves context unassigned, so children built later by the getters get whatever context the
      /// base type holds rather than one supplied here.
      /// </summary>
      public SdtSDTUpdEstadoTareaFilaRetorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTUpdEstadoTareaFilaRetorno( IGxContext context )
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
         // Reading the fields instead of the properties keeps this method from creating the
         // children; a header that was read but never filled is still written, with its zero and
         // empty values.
         if ( gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Encabezado, false);
         }
         if ( gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Tareasretorno != null )
         {
            AddObjectProperty("Tareasretorno", gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Tareasretorno, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTUpdEstadoTareaFilaRetorno_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Encabezado == null )
            {
               gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Encabezado = new SdtSDTUpdEstadoTareaFilaRetorno_Encabezado(context);
            }
            return gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Encabezado ;
         }
         set {
            gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      [SoapElement(ElementName="Tareasretorno" )]
      [XmlArray(ElementName="Tareasretorno"  )]
      [XmlArrayItemAttribute(ElementName="TareaFila" , IsNullable=false )]
      public GXBaseCollection<SdtSDTUpdEstadoTareaFilaRetorno_TareaFila> gxTpr_Tareasretorno
      {
         get {
            if ( gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Tareasretorno == null )
            {
               // Creates an empty collection tied to the stored context; the row type name passed
               // in is SDTUpdEstadoTareaFilaRetorno.TareaFila, which matches that class's XmlType.
               gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Tareasretorno = new GXBaseCollection<SdtSDTUpdEstadoTareaFilaRetorno_TareaFila>( context, "SDTUpdEstadoTareaFilaRetorno.TareaFila", "");
            }
            return gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Tareasretorno ;
         }
         set {
            gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Tareasretorno = value;
            SetDirty("Tareasretorno");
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
      protected SdtSDTUpdEstadoTareaFilaRetorno_Encabezado gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Encabezado=null ;
      protected GXBaseCollection<SdtSDTUpdEstadoTareaFilaRetorno_TareaFila> gxTv_SdtSDTUpdEstadoTareaFilaRetorno_Tareasretorno=null ;
      #endregion
   }
}
