/*
 * Request payload made of a header object and a list of task rows. The attributes make it
 * serializable to XML and SOAP, and ToJSON writes its JSON form. Both children are created lazily
 * by their getters, which pass along this instance's context, so a caller can read gxTpr_Tareas
 * and add rows to build the message in place. ToJSON writes only children whose backing field is
 * already non-null. Reading either getter before serializing is enough to make an empty header or
 * an empty list appear in the output.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAtualizaTarefaConector")]
   [XmlType(TypeName="SDTAtualizaTarefaConector" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAtualizaTarefaConector : GxUserType
   {
      public SdtSDTAtualizaTarefaConector( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Use this constructor in code. It stores context before initialize so the lazy getters can
      /// pass it to the child objects. The parameterless constructor leaves context unset, for the
      /// serializer's use.
      /// </summary>
      public SdtSDTAtualizaTarefaConector( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared by every instance, and no shown code adds keys to it, so every
      /// lookup returns null.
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

      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTAtualizaTarefaConector_Encabezado != null )
         {
            // The header is added as a nested object, not flattened. Its own ToJSON decides which
            // keys it contains.
            AddObjectProperty("Encabezado", gxTv_SdtSDTAtualizaTarefaConector_Encabezado, false);
         }
         if ( gxTv_SdtSDTAtualizaTarefaConector_Tareas != null )
         {
            AddObjectProperty("Tareas", gxTv_SdtSDTAtualizaTarefaConector_Tareas, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTAtualizaTarefaConector_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTAtualizaTarefaConector_Encabezado == null )
            {
               gxTv_SdtSDTAtualizaTarefaConector_Encabezado = new SdtSDTAtualizaTarefaConector_Encabezado(context);
            }
            return gxTv_SdtSDTAtualizaTarefaConector_Encabezado ;
         }
         set {
            gxTv_SdtSDTAtualizaTarefaConector_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      [SoapElement(ElementName="Tareas" )]
      [XmlArray(ElementName="Tareas"  )]
      [XmlArrayItemAttribute(ElementName="TareaFila" , IsNullable=false )]
      public GXBaseCollection<SdtSDTAtualizaTarefaConector_TareaFila> gxTpr_Tareas
      {
         get {
            if ( gxTv_SdtSDTAtualizaTarefaConector_Tareas == null )
            {
               // The item type name passed here matches the XmlType of the row class,
               // SDTAtualizaTarefaConector.TareaFila. Rows added to this collection are therefore
               // of that shape.
               gxTv_SdtSDTAtualizaTarefaConector_Tareas = new GXBaseCollection<SdtSDTAtualizaTarefaConector_TareaFila>( context, "SDTAtualizaTarefaConector.TareaFila", "");
            }
            return gxTv_SdtSDTAtualizaTarefaConector_Tareas ;
         }
         set {
            // Assigning a whole collection marks Tareas dirty. The lazy creation in the getter
            // does not.
            gxTv_SdtSDTAtualizaTarefaConector_Tareas = value;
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
      protected SdtSDTAtualizaTarefaConector_Encabezado gxTv_SdtSDTAtualizaTarefaConector_Encabezado=null ;
      protected GXBaseCollection<SdtSDTAtualizaTarefaConector_TareaFila> gxTv_SdtSDTAtualizaTarefaConector_Tareas=null ;
      #endregion
   }
}
