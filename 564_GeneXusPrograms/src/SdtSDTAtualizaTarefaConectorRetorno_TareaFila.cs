/*
 * One result row of the reply: a company code, a task state text, a sequential number and a
 * message text. Rows are held in the reply's Tareasretorno collection, whose item type name
 * matches this class's XmlType. Setters mark each field dirty, and ToJSON emits all four keys
 * every time.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAtualizaTarefaConectorRetorno.TareaFila")]
   [XmlType(TypeName="SDTAtualizaTarefaConectorRetorno.TareaFila" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAtualizaTarefaConectorRetorno_TareaFila : GxUserType
   {
      /// <summary>
      /// Both string fields start as empty strings, so a fresh row never hands null to ToJSON or
      /// the XML writer. The long fields default to 0.
      /// </summary>
      public SdtSDTAtualizaTarefaConectorRetorno_TareaFila( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTAtualizaTarefaConectorRetorno_TareaFila_Filestadotarea = "";
         gxTv_SdtSDTAtualizaTarefaConectorRetorno_TareaFila_Mensaje = "";
      }

      /// <summary>
      /// Only this constructor sets context and runs initialize, which repeats the same
      /// empty-string defaults.
      /// </summary>
      public SdtSDTAtualizaTarefaConectorRetorno_TareaFila( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared by every row and stays empty in the shown code, so each lookup
      /// returns null.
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
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("Filestadotarea", gxTpr_Filestadotarea, false);
         AddObjectProperty("Filsecuencial", gxTpr_Filsecuencial, false);
         // The key for the message is lower-case mensaje, matching its XML and SOAP element name,
         // whereas the other keys start with a capital. A consumer must read it with exactly that
         // case.
         AddObjectProperty("mensaje", gxTpr_Mensaje, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTAtualizaTarefaConectorRetorno_TareaFila_Empcodigo ;
         }
         set {
            gxTv_SdtSDTAtualizaTarefaConectorRetorno_TareaFila_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="Filestadotarea" )]
      [XmlElement(ElementName="Filestadotarea"  )]
      public string gxTpr_Filestadotarea
      {
         get {
            return gxTv_SdtSDTAtualizaTarefaConectorRetorno_TareaFila_Filestadotarea ;
         }
         set {
            gxTv_SdtSDTAtualizaTarefaConectorRetorno_TareaFila_Filestadotarea = value;
            SetDirty("Filestadotarea");
         }
      }

      [SoapElement(ElementName="Filsecuencial" )]
      [XmlElement(ElementName="Filsecuencial"  )]
      public long gxTpr_Filsecuencial
      {
         get {
            return gxTv_SdtSDTAtualizaTarefaConectorRetorno_TareaFila_Filsecuencial ;
         }
         set {
            gxTv_SdtSDTAtualizaTarefaConectorRetorno_TareaFila_Filsecuencial = value;
            SetDirty("Filsecuencial");
         }
      }

      [SoapElement(ElementName="mensaje" )]
      [XmlElement(ElementName="mensaje"  )]
      public string gxTpr_Mensaje
      {
         get {
            return gxTv_SdtSDTAtualizaTarefaConectorRetorno_TareaFila_Mensaje ;
         }
         set {
            gxTv_SdtSDTAtualizaTarefaConectorRetorno_TareaFila_Mensaje = value;
            // Dirty tracking records the name Mensaje with a capital, even though the element is
            // named mensaje.
            SetDirty("Mensaje");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the two strings are reset. A row reused after calling initialize keeps its previous
      /// EmpCodigo and Filsecuencial values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAtualizaTarefaConectorRetorno_TareaFila_Filestadotarea = "";
         gxTv_SdtSDTAtualizaTarefaConectorRetorno_TareaFila_Mensaje = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTAtualizaTarefaConectorRetorno_TareaFila_Empcodigo ;
      protected string gxTv_SdtSDTAtualizaTarefaConectorRetorno_TareaFila_Filestadotarea ;
      protected long gxTv_SdtSDTAtualizaTarefaConectorRetorno_TareaFila_Filsecuencial ;
      protected string gxTv_SdtSDTAtualizaTarefaConectorRetorno_TareaFila_Mensaje ;
      #endregion
   }
}
