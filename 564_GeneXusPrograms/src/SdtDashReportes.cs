/*
 * Models a summary made of a decimal Omitidos and a collection porEstado of
 * SdtDashReportes_porEstadoItem, which the XmlSerializer writes as a porEstado array of
 * porEstadoItem elements. The getter creates the collection lazily, so the JSON output depends on
 * whether anything has read it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="DashReportes")]
   [XmlType(TypeName="DashReportes" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDashReportes : GxUserType
   {
      public SdtDashReportes( )
      {
         /* Constructor for serialization */
      }

      public SdtDashReportes( IGxContext context )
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
      /// Checks the field rather than the property, so a collection that was never read or assigned
      /// is left out of the JSON. Once gxTpr_Porestado has been read, even an empty collection is
      /// written.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Omitidos", gxTpr_Omitidos, false);
         if ( gxTv_SdtDashReportes_Porestado != null )
         {
            AddObjectProperty("porEstado", gxTv_SdtDashReportes_Porestado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Omitidos" )]
      [XmlElement(ElementName="Omitidos"  )]
      public decimal gxTpr_Omitidos
      {
         get {
            return gxTv_SdtDashReportes_Omitidos ;
         }
         set {
            gxTv_SdtDashReportes_Omitidos = value;
            SetDirty("Omitidos");
         }
      }

      [SoapElement(ElementName="porEstado" )]
      [XmlArray(ElementName="porEstado"  )]
      [XmlArrayItemAttribute(ElementName="porEstadoItem" , IsNullable=false )]
      public GXBaseCollection<SdtDashReportes_porEstadoItem> gxTpr_Porestado
      {
         // The first read builds an empty collection with the current context and the item type
         // name DashReportes.porEstadoItem. Later reads return that same instance, so items added
         // through it stay in this object.
         get {
            if ( gxTv_SdtDashReportes_Porestado == null )
            {
               gxTv_SdtDashReportes_Porestado = new GXBaseCollection<SdtDashReportes_porEstadoItem>( context, "DashReportes.porEstadoItem", "");
            }
            return gxTv_SdtDashReportes_Porestado ;
         }
         // Assigning null is accepted, and the next read then builds a new empty collection.
         set {
            gxTv_SdtDashReportes_Porestado = value;
            SetDirty("Porestado");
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
      protected decimal gxTv_SdtDashReportes_Omitidos ;
      protected GXBaseCollection<SdtDashReportes_porEstadoItem> gxTv_SdtDashReportes_Porestado=null ;
      #endregion
   }
}
