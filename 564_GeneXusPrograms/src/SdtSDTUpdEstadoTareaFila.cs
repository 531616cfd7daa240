/*
 * Groups a single Encabezado object with a collection of TareaFila rows, both created on first
 * read of their properties so that callers can fill them without a null check. The context passed
 * to the constructor is reused for those lazily built children, so build this type with the
 * context overload. ToJSON writes only the children that already exist, and the setters call
 * SetDirty with the property name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTUpdEstadoTareaFila")]
   [XmlType(TypeName="SDTUpdEstadoTareaFila" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTUpdEstadoTareaFila : GxUserType
   {
      public SdtSDTUpdEstadoTareaFila( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTUpdEstadoTareaFila( IGxContext context )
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
         // Checks the fields directly, because going through gxTpr_Encabezado or gxTpr_Tareas here
         // would create the children and put an empty Encabezado and Tareas into every output.
         if ( gxTv_SdtSDTUpdEstadoTareaFila_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTUpdEstadoTareaFila_Encabezado, false);
         }
         if ( gxTv_SdtSDTUpdEstadoTareaFila_Tareas != null )
         {
            AddObjectProperty("Tareas", gxTv_SdtSDTUpdEstadoTareaFila_Tareas, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTUpdEstadoTareaFila_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTUpdEstadoTareaFila_Encabezado == null )
            {
               // Passes this instance's context on, so the new header runs its own initialize;
               // assigning null through the setter clears it only until the next read recreates
               // it.
               gxTv_SdtSDTUpdEstadoTareaFila_Encabezado = new SdtSDTUpdEstadoTareaFila_Encabezado(context);
            }
            return gxTv_SdtSDTUpdEstadoTareaFila_Encabezado ;
         }
         set {
            gxTv_SdtSDTUpdEstadoTareaFila_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      [SoapElement(ElementName="Tareas" )]
      [XmlArray(ElementName="Tareas"  )]
      [XmlArrayItemAttribute(ElementName="TareaFila" , IsNullable=false )]
      public GXBaseCollection<SdtSDTUpdEstadoTareaFila_TareaFila> gxTpr_Tareas
      {
         get {
            if ( gxTv_SdtSDTUpdEstadoTareaFila_Tareas == null )
            {
               // The type name given here matches the XmlType of the row class,
               // SDTUpdEstadoTareaFila.TareaFila; in XML the rows appear as TareaFila elements
               // inside Tareas.
               gxTv_SdtSDTUpdEstadoTareaFila_Tareas = new GXBaseCollection<SdtSDTUpdEstadoTareaFila_TareaFila>( context, "SDTUpdEstadoTareaFila.TareaFila", "");
            }
            return gxTv_SdtSDTUpdEstadoTareaFila_Tareas ;
         }
         set {
            gxTv_SdtSDTUpdEstadoTareaFila_Tareas = value;
            SetDirty("Tareas");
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
      protected SdtSDTUpdEstadoTareaFila_Encabezado gxTv_SdtSDTUpdEstadoTareaFila_Encabezado=null ;
      protected GXBaseCollection<SdtSDTUpdEstadoTareaFila_TareaFila> gxTv_SdtSDTUpdEstadoTareaFila_Tareas=null ;
      #endregion
   }
}
