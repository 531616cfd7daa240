/*
 * Holds a single collection of adenda items and serializes it to XML, SOAP and JSON. The
 * collection is created on first access through its getter, and ToJSON writes it only when it
 * exists.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDatosAdenda")]
   [XmlType(TypeName="SDTDatosAdenda" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDatosAdenda : GxUserType
   {
      public SdtSDTDatosAdenda( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDatosAdenda( IGxContext context )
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
      /// Reads the field rather than the getter, so a record whose collection was never touched
      /// produces no properties at all instead of an empty CFEAdendaCol.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTDatosAdenda_Cfeadendacol != null )
         {
            AddObjectProperty("CFEAdendaCol", gxTv_SdtSDTDatosAdenda_Cfeadendacol, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Written as a CFEAdendaCol wrapper element with one CFEAdendaColItem child per entry.
      /// </summary>
      [SoapElement(ElementName="CFEAdendaCol" )]
      [XmlArray(ElementName="CFEAdendaCol"  )]
      [XmlArrayItemAttribute(ElementName="CFEAdendaColItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDatosAdenda_CFEAdendaColItem> gxTpr_Cfeadendacol
      {
         get {
            // A null field, whether never set or set to null, is replaced by a new empty
            // collection built with the stored context.
            if ( gxTv_SdtSDTDatosAdenda_Cfeadendacol == null )
            {
               gxTv_SdtSDTDatosAdenda_Cfeadendacol = new GXBaseCollection<SdtSDTDatosAdenda_CFEAdendaColItem>( context, "SDTDatosAdenda.CFEAdendaColItem", "");
            }
            return gxTv_SdtSDTDatosAdenda_Cfeadendacol ;
         }
         set {
            gxTv_SdtSDTDatosAdenda_Cfeadendacol = value;
            SetDirty("Cfeadendacol");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Has nothing to reset, since the only field is the collection, which stays null until first
      /// use.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTDatosAdenda_CFEAdendaColItem> gxTv_SdtSDTDatosAdenda_Cfeadendacol=null ;
      #endregion
   }
}
