/*
 * Header of the reply message: a numeric message code, its text and a PdeCodigo value, all flat
 * fields exposed to XML, SOAP and JSON. Every setter records its change through SetDirty. ToJSON
 * writes all three keys unconditionally, so a header that was never set still serializes as zeros
 * and an empty string.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAtualizaTarefaConectorRetorno.Encabezado")]
   [XmlType(TypeName="SDTAtualizaTarefaConectorRetorno.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAtualizaTarefaConectorRetorno_Encabezado : GxUserType
   {
      /// <summary>
      /// The serializer's constructor sets only the text field. The two long fields keep the
      /// language default of 0, which matches the state initialize produces.
      /// </summary>
      public SdtSDTAtualizaTarefaConectorRetorno_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTAtualizaTarefaConectorRetorno_Encabezado_Msgdsc = "";
      }

      public SdtSDTAtualizaTarefaConectorRetorno_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared by all instances and never receives keys in the shown code, so
      /// the lookup always yields null.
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
         // Each key is written even at its default value. For example, an untouched header yields
         // MsgCod 0, MsgDsc as an empty string, and PdeCodigo 0.
         AddObjectProperty("MsgCod", gxTpr_Msgcod, false);
         AddObjectProperty("MsgDsc", gxTpr_Msgdsc, false);
         AddObjectProperty("PdeCodigo", gxTpr_Pdecodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="MsgCod" )]
      [XmlElement(ElementName="MsgCod"  )]
      public long gxTpr_Msgcod
      {
         get {
            return gxTv_SdtSDTAtualizaTarefaConectorRetorno_Encabezado_Msgcod ;
         }
         set {
            gxTv_SdtSDTAtualizaTarefaConectorRetorno_Encabezado_Msgcod = value;
            // Dirty tracking uses the name Msgcod, while the JSON and XML name is MsgCod. The same
            // difference in case applies to the other two fields.
            SetDirty("Msgcod");
         }
      }

      [SoapElement(ElementName="MsgDsc" )]
      [XmlElement(ElementName="MsgDsc"  )]
      public string gxTpr_Msgdsc
      {
         get {
            return gxTv_SdtSDTAtualizaTarefaConectorRetorno_Encabezado_Msgdsc ;
         }
         set {
            gxTv_SdtSDTAtualizaTarefaConectorRetorno_Encabezado_Msgdsc = value;
            SetDirty("Msgdsc");
         }
      }

      [SoapElement(ElementName="PdeCodigo" )]
      [XmlElement(ElementName="PdeCodigo"  )]
      public long gxTpr_Pdecodigo
      {
         get {
            return gxTv_SdtSDTAtualizaTarefaConectorRetorno_Encabezado_Pdecodigo ;
         }
         set {
            gxTv_SdtSDTAtualizaTarefaConectorRetorno_Encabezado_Pdecodigo = value;
            SetDirty("Pdecodigo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTAtualizaTarefaConectorRetorno_Encabezado_Msgdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTAtualizaTarefaConectorRetorno_Encabezado_Msgcod ;
      protected string gxTv_SdtSDTAtualizaTarefaConectorRetorno_Encabezado_Msgdsc ;
      protected long gxTv_SdtSDTAtualizaTarefaConectorRetorno_Encabezado_Pdecodigo ;
      #endregion
   }
}
