/*
 * Holds the top-level dashboard record: a CFE collection of SdtSDT_CFE_Dash_CFEItem rows, a long
 * count QtdEmitidos and a decimal Totalemitido. In XML each row becomes a CFEItem element, and
 * ToJSON writes the same data to JSON. The count and total are separate fields and are not
 * computed from the collection here, so the code that sets them must keep them consistent with the
 * rows.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.CFE.Dash")]
   [XmlType(TypeName="SDT.CFE.Dash" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_CFE_Dash : GxUserType
   {
      public SdtSDT_CFE_Dash( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_CFE_Dash( IGxContext context )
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
         // Reads the field, not gxTpr_Cfe, so building JSON never creates a collection. An
         // untouched list is omitted rather than written as an empty list.
         if ( gxTv_SdtSDT_CFE_Dash_Cfe != null )
         {
            AddObjectProperty("CFE", gxTv_SdtSDT_CFE_Dash_Cfe, false);
         }
         AddObjectProperty("QtdEmitidos", gxTpr_Qtdemitidos, false);
         AddObjectProperty("Totalemitido", gxTpr_Totalemitido, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFE" )]
      [XmlArray(ElementName="CFE"  )]
      [XmlArrayItemAttribute(ElementName="CFEItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDT_CFE_Dash_CFEItem> gxTpr_Cfe
      {
         get {
            // The first read creates an empty collection with this instance's context and the
            // SDT.CFE.Dash.CFEItem type name. Later reads return the same object, so rows added
            // through it are kept.
            if ( gxTv_SdtSDT_CFE_Dash_Cfe == null )
            {
               gxTv_SdtSDT_CFE_Dash_Cfe = new GXBaseCollection<SdtSDT_CFE_Dash_CFEItem>( context, "SDT.CFE.Dash.CFEItem", "");
            }
            return gxTv_SdtSDT_CFE_Dash_Cfe ;
         }
         set {
            // Setting null is allowed, and the next read replaces it with a new empty collection.
            gxTv_SdtSDT_CFE_Dash_Cfe = value;
            SetDirty("Cfe");
         }
      }

      [SoapElement(ElementName="QtdEmitidos" )]
      [XmlElement(ElementName="QtdEmitidos"  )]
      public long gxTpr_Qtdemitidos
      {
         get {
            return gxTv_SdtSDT_CFE_Dash_Qtdemitidos ;
         }
         set {
            gxTv_SdtSDT_CFE_Dash_Qtdemitidos = value;
            SetDirty("Qtdemitidos");
         }
      }

      /// <summary>
      /// Held as a decimal, so a total such as 150.15 is kept exactly.
      /// </summary>
      [SoapElement(ElementName="Totalemitido" )]
      [XmlElement(ElementName="Totalemitido"  )]
      public decimal gxTpr_Totalemitido
      {
         get {
            return gxTv_SdtSDT_CFE_Dash_Totalemitido ;
         }
         set {
            gxTv_SdtSDT_CFE_Dash_Totalemitido = value;
            SetDirty("Totalemitido");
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
      protected GXBaseCollection<SdtSDT_CFE_Dash_CFEItem> gxTv_SdtSDT_CFE_Dash_Cfe=null ;
      protected long gxTv_SdtSDT_CFE_Dash_Qtdemitidos ;
      protected decimal gxTv_SdtSDT_CFE_Dash_Totalemitido ;
      #endregion
   }
}
