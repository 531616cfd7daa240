/*
 * Reply payload: a header with a message code and text, plus a list of per-task result rows. Both
 * children are created lazily by their getters with this instance's context, so a caller fills the
 * reply by reading the getters and setting fields or adding rows. ToJSON emits a child only once
 * its backing field is non-null. An untouched reply therefore serializes as an empty object, while
 * one whose getters were read carries an empty header or an empty array.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAtualizaTarefaConectorRetorno")]
   [XmlType(TypeName="SDTAtualizaTarefaConectorRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAtualizaTarefaConectorRetorno : GxUserType
   {
      public SdtSDTAtualizaTarefaConectorRetorno( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// This constructor stores context before calling initialize, so the context exists when a
      /// getter later creates a child with it. The parameterless constructor is for the serializer
      /// and leaves context unset.
      /// </summary>
      public SdtSDTAtualizaTarefaConectorRetorno( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The shared static table is never filled by the shown code, so every key maps to null.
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
         // Encabezado and Tareasretorno are omitted entirely while their fields are null. After
         // any getter call they serialize as an empty object or an empty array instead.
         if ( gxTv_SdtSDTAtualizaTarefaConectorRetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTAtualizaTarefaConectorRetorno_Encabezado, false);
         }
         if ( gxTv_SdtSDTAtualizaTarefaConectorRetorno_Tareasretorno != null )
         {
            AddObjectProperty("Tareasretorno", gxTv_SdtSDTAtualizaTarefaConectorRetorno_Tareasretorno, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTAtualizaTarefaConectorRetorno_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTAtualizaTarefaConectorRetorno_Encabezado == null )
            {
               gxTv_SdtSDTAtualizaTarefaConectorRetorno_Encabezado = new SdtSDTAtualizaTarefaConectorRetorno_Encabezado(context);
            }
            return gxTv_SdtSDTAtualizaTarefaConectorRetorno_Encabezado ;
         }
         set {
            // Replacing the header marks Encabezado dirty. The lazy creation in the getter does
            // not.
            gxTv_SdtSDTAtualizaTarefaConectorRetorno_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      [SoapElement(ElementName="Tareasretorno" )]
      [XmlArray(ElementName="Tareasretorno"  )]
      [XmlArrayItemAttribute(ElementName="TareaFila" , IsNullable=false )]
      public GXBaseCollection<SdtSDTAtualizaTarefaConectorRetorno_TareaFila> gxTpr_Tareasretorno
      {
         get {
            if ( gxTv_SdtSDTAtualizaTarefaConectorRetorno_Tareasretorno == null )
            {
               // The item type name matches the XmlType of
               // SdtSDTAtualizaTarefaConectorRetorno_TareaFila, the class each row is held as.
               gxTv_SdtSDTAtualizaTarefaConectorRetorno_Tareasretorno = new GXBaseCollection<SdtSDTAtualizaTarefaConectorRetorno_TareaFila>( context, "SDTAtualizaTarefaConectorRetorno.TareaFila", "");
            }
            return gxTv_SdtSDTAtualizaTarefaConectorRetorno_Tareasretorno ;
         }
         set {
            gxTv_SdtSDTAtualizaTarefaConectorRetorno_Tareasretorno = value;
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
      protected SdtSDTAtualizaTarefaConectorRetorno_Encabezado gxTv_SdtSDTAtualizaTarefaConectorRetorno_Encabezado=null ;
      protected GXBaseCollection<SdtSDTAtualizaTarefaConectorRetorno_TareaFila> gxTv_SdtSDTAtualizaTarefaConectorRetorno_Tareasretorno=null ;
      #endregion
   }
}
