/*
 * Wraps a single collection of SdtSDTItensDigitacion_ItensDigitacion rows for XML and JSON
 * transport. The collection is created lazily by its getter. ToJSON writes it only when the field
 * is non-null, so a fresh instance produces no properties.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTItensDigitacion")]
   [XmlType(TypeName="SDTItensDigitacion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTItensDigitacion : GxUserType
   {
      public SdtSDTItensDigitacion( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTItensDigitacion( IGxContext context )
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
         if ( gxTv_SdtSDTItensDigitacion_Itensdigitacion != null )
         {
            AddObjectProperty("ItensDigitacion", gxTv_SdtSDTItensDigitacion_Itensdigitacion, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The wrapper and each item are both named ItensDigitacion, so the XML nests ItensDigitacion
      /// elements inside one ItensDigitacion element; null items are skipped.
      /// </summary>
      [SoapElement(ElementName="ItensDigitacion" )]
      [XmlArray(ElementName="ItensDigitacion"  )]
      [XmlArrayItemAttribute(ElementName="ItensDigitacion" , IsNullable=false )]
      public GXBaseCollection<SdtSDTItensDigitacion_ItensDigitacion> gxTpr_Itensdigitacion
      {
         get {
            // Builds the empty collection with this instance's context on first read, without
            // marking it dirty.
            if ( gxTv_SdtSDTItensDigitacion_Itensdigitacion == null )
            {
               gxTv_SdtSDTItensDigitacion_Itensdigitacion = new GXBaseCollection<SdtSDTItensDigitacion_ItensDigitacion>( context, "SDTItensDigitacion.ItensDigitacion", "");
            }
            return gxTv_SdtSDTItensDigitacion_Itensdigitacion ;
         }
         // Replaces the collection by reference; assigning null makes the next read build an empty
         // one.
         set {
            gxTv_SdtSDTItensDigitacion_Itensdigitacion = value;
            SetDirty("Itensdigitacion");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empty because the only field is a collection that stays null until first read.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTItensDigitacion_ItensDigitacion> gxTv_SdtSDTItensDigitacion_Itensdigitacion=null ;
      #endregion
   }
}
