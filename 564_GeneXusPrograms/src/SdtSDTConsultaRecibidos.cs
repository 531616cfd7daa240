/*
 * Request of the received-documents query, made of an Encabezado child and a Filtros child and
 * serialized to XML/SOAP by attributes and to GeneXus JSON by ToJSON. Both children are created on
 * first read with this object's context, so their getters never return null. There is no REST
 * wrapper or ShouldSerialize method here; ToJSON alone decides what to emit by testing the fields.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaRecibidos")]
   [XmlType(TypeName="SDTConsultaRecibidos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaRecibidos : GxUserType
   {
      public SdtSDTConsultaRecibidos( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTConsultaRecibidos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static lookup table is created on first call and never filled in this class, so every
      /// result is null.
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
      /// Emits a child only if its field is set, so a child that was read once, even with no values
      /// assigned, is written with its defaults.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTConsultaRecibidos_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTConsultaRecibidos_Encabezado, false);
         }
         if ( gxTv_SdtSDTConsultaRecibidos_Filtros != null )
         {
            AddObjectProperty("Filtros", gxTv_SdtSDTConsultaRecibidos_Filtros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTConsultaRecibidos_Encabezado gxTpr_Encabezado
      {
         // Created with this object's context on first read; assigning null through the setter
         // clears it only until the next read.
         get {
            if ( gxTv_SdtSDTConsultaRecibidos_Encabezado == null )
            {
               gxTv_SdtSDTConsultaRecibidos_Encabezado = new SdtSDTConsultaRecibidos_Encabezado(context);
            }
            return gxTv_SdtSDTConsultaRecibidos_Encabezado ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidos_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      [SoapElement(ElementName="Filtros" )]
      [XmlElement(ElementName="Filtros"  )]
      public SdtSDTConsultaRecibidos_Filtros gxTpr_Filtros
      {
         // Same lazy rule as the header: the first read creates the filters with this object's
         // context.
         get {
            if ( gxTv_SdtSDTConsultaRecibidos_Filtros == null )
            {
               gxTv_SdtSDTConsultaRecibidos_Filtros = new SdtSDTConsultaRecibidos_Filtros(context);
            }
            return gxTv_SdtSDTConsultaRecibidos_Filtros ;
         }
         set {
            gxTv_SdtSDTConsultaRecibidos_Filtros = value;
            SetDirty("Filtros");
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
      protected SdtSDTConsultaRecibidos_Encabezado gxTv_SdtSDTConsultaRecibidos_Encabezado=null ;
      protected SdtSDTConsultaRecibidos_Filtros gxTv_SdtSDTConsultaRecibidos_Filtros=null ;
      #endregion
   }
}
