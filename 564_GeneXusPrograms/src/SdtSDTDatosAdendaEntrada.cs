/*
 * Holds one collection of CFEAdendaColItem entries for XML, SOAP and JSON output under the element
 * name CFEAdendaCol. The collection field starts null. The property getter builds it on first
 * read, bound to the context this object holds. ToJSON writes the collection only once it exists,
 * so an object whose collection was never read or assigned produces no CFEAdendaCol entry.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDatosAdendaEntrada")]
   [XmlType(TypeName="SDTDatosAdendaEntrada" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDatosAdendaEntrada : GxUserType
   {
      /// <summary>
      /// The XML serializer needs this parameterless form. It assigns no context and skips
      /// initialize, so a collection built later by the getter is created with whatever context
      /// holds at that point.
      /// </summary>
      public SdtSDTDatosAdendaEntrada( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDatosAdendaEntrada( IGxContext context )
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
         // The null test is what keeps an untouched object's JSON empty. A single read of
         // gxTpr_Cfeadendacol creates an empty collection, and from then on the property is
         // written even though it has no entries.
         if ( gxTv_SdtSDTDatosAdendaEntrada_Cfeadendacol != null )
         {
            AddObjectProperty("CFEAdendaCol", gxTv_SdtSDTDatosAdendaEntrada_Cfeadendacol, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEAdendaCol" )]
      [XmlArray(ElementName="CFEAdendaCol"  )]
      [XmlArrayItemAttribute(ElementName="CFEAdendaColItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDatosAdendaEntrada_CFEAdendaColItem> gxTpr_Cfeadendacol
      {
         get {
            if ( gxTv_SdtSDTDatosAdendaEntrada_Cfeadendacol == null )
            {
               // The item type name given here is the same string as the XmlType name declared on
               // SdtSDTDatosAdendaEntrada_CFEAdendaColItem.
               gxTv_SdtSDTDatosAdendaEntrada_Cfeadendacol = new GXBaseCollection<SdtSDTDatosAdendaEntrada_CFEAdendaColItem>( context, "SDTDatosAdendaEntrada.CFEAdendaColItem", "");
            }
            return gxTv_SdtSDTDatosAdendaEntrada_Cfeadendacol ;
         }
         set {
            gxTv_SdtSDTDatosAdendaEntrada_Cfeadendacol = value;
            // Assigning null is allowed. The change is still marked dirty, and the next read
            // replaces the null with a fresh empty collection.
            SetDirty("Cfeadendacol");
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
      protected GXBaseCollection<SdtSDTDatosAdendaEntrada_CFEAdendaColItem> gxTv_SdtSDTDatosAdendaEntrada_Cfeadendacol=null ;
      #endregion
   }
}
