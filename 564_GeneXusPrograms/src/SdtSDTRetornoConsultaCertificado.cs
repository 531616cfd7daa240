/*
 * Holds a response with one Encabezado header object and a collection of RetornoConsultaItem
 * entries, and converts it to JSON and XML. Both members are created lazily by their getters with
 * this object's context. ToJSON writes each one only once its field holds a value.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRetornoConsultaCertificado")]
   [XmlType(TypeName="SDTRetornoConsultaCertificado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRetornoConsultaCertificado : GxUserType
   {
      /// <summary>
      /// Used by serializers. Both members stay null and no context is set, so the lazy getters
      /// will pass along whatever context the object holds at that point.
      /// </summary>
      public SdtSDTRetornoConsultaCertificado( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTRetornoConsultaCertificado( IGxContext context )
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
         // Because ToJSON checks the fields instead of the getters, a header or list that was
         // never touched is left out. After one read it is written, even when it is empty.
         if ( gxTv_SdtSDTRetornoConsultaCertificado_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTRetornoConsultaCertificado_Encabezado, false);
         }
         if ( gxTv_SdtSDTRetornoConsultaCertificado_Retornoconsulta != null )
         {
            AddObjectProperty("RetornoConsulta", gxTv_SdtSDTRetornoConsultaCertificado_Retornoconsulta, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTRetornoConsultaCertificado_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTRetornoConsultaCertificado_Encabezado == null )
            {
               gxTv_SdtSDTRetornoConsultaCertificado_Encabezado = new SdtSDTRetornoConsultaCertificado_Encabezado(context);
            }
            return gxTv_SdtSDTRetornoConsultaCertificado_Encabezado ;
         }
         set {
            gxTv_SdtSDTRetornoConsultaCertificado_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      [SoapElement(ElementName="RetornoConsulta" )]
      [XmlArray(ElementName="RetornoConsulta"  )]
      [XmlArrayItemAttribute(ElementName="RetornoConsultaItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRetornoConsultaCertificado_RetornoConsultaItem> gxTpr_Retornoconsulta
      {
         get {
            if ( gxTv_SdtSDTRetornoConsultaCertificado_Retornoconsulta == null )
            {
               // The collection is given this object's context and the item type name
               // "SDTRetornoConsultaCertificado.RetornoConsultaItem".
               gxTv_SdtSDTRetornoConsultaCertificado_Retornoconsulta = new GXBaseCollection<SdtSDTRetornoConsultaCertificado_RetornoConsultaItem>( context, "SDTRetornoConsultaCertificado.RetornoConsultaItem", "");
            }
            return gxTv_SdtSDTRetornoConsultaCertificado_Retornoconsulta ;
         }
         set {
            gxTv_SdtSDTRetornoConsultaCertificado_Retornoconsulta = value;
            SetDirty("Retornoconsulta");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Does nothing, so both members stay null until they are first read or assigned.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTRetornoConsultaCertificado_Encabezado gxTv_SdtSDTRetornoConsultaCertificado_Encabezado=null ;
      protected GXBaseCollection<SdtSDTRetornoConsultaCertificado_RetornoConsultaItem> gxTv_SdtSDTRetornoConsultaCertificado_Retornoconsulta=null ;
      #endregion
   }
}
