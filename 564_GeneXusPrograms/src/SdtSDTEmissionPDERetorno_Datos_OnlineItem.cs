/*
 * Holds one record typed SDTEmissionPDERetorno.Datos.OnlineItem: a name string, a lazily created
 * list of CFEItem results, an error code, an error description and an XMLRespuesta string. Strings
 * start empty through either constructor and ErrorCode starts at zero. ToJSON places the optional
 * CFE key between Arqnome and ErrorCode and writes it only once the list exists, and every setter
 * passes its property name to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmissionPDERetorno.Datos.OnlineItem")]
   [XmlType(TypeName="SDTEmissionPDERetorno.Datos.OnlineItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmissionPDERetorno_Datos_OnlineItem : GxUserType
   {
      public SdtSDTEmissionPDERetorno_Datos_OnlineItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Arqnome = "";
         gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Errordsc = "";
         gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Xmlrespuesta = "";
      }

      /// <summary>
      /// Sets context before initialize so the CFE list created by the getter is bound to it; the
      /// parameterless constructor assigns no context.
      /// </summary>
      public SdtSDTEmissionPDERetorno_Datos_OnlineItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private and static and never filled in this class, so every lookup returns null.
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
      /// includeState is ignored, so both ToJSON overloads give the same keys.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Arqnome", gxTpr_Arqnome, false);
         // Tests the field instead of the getter so serializing does not create an empty CFE list;
         // a fresh record therefore yields only Arqnome, ErrorCode, ErrorDsc and XMLRespuesta.
         if ( gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Cfe != null )
         {
            AddObjectProperty("CFE", gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Cfe, false);
         }
         AddObjectProperty("ErrorCode", gxTpr_Errorcode, false);
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         AddObjectProperty("XMLRespuesta", gxTpr_Xmlrespuesta, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The XML element here is Arqnome, whereas SdtSDTEmisionOffline_ArchivoItem uses ArqNome, so
      /// the two types do not share the same element name for this field.
      /// </summary>
      [SoapElement(ElementName="Arqnome" )]
      [XmlElement(ElementName="Arqnome"  )]
      public string gxTpr_Arqnome
      {
         get {
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Arqnome ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Arqnome = value;
            SetDirty("Arqnome");
         }
      }

      [SoapElement(ElementName="CFE" )]
      [XmlArray(ElementName="CFE"  )]
      [XmlArrayItemAttribute(ElementName="CFEItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem> gxTpr_Cfe
      {
         get {
            if ( gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Cfe == null )
            {
               // Builds an empty list tagged with the OnlineItem CFEItem type name on first read,
               // and again after the setter stores null, so the getter never returns null.
               gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Cfe = new GXBaseCollection<SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem>( context, "SDTEmissionPDERetorno.Datos.OnlineItem.CFEItem", "");
            }
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Cfe ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Cfe = value;
            SetDirty("Cfe");
         }
      }

      [SoapElement(ElementName="ErrorCode" )]
      [XmlElement(ElementName="ErrorCode"  )]
      public short gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Errorcode ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Errorcode = value;
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Errordsc ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      /// <summary>
      /// XMLRespuesta is kept as a plain string and serialized as text; this class neither parses
      /// nor validates it.
      /// </summary>
      [SoapElement(ElementName="XMLRespuesta" )]
      [XmlElement(ElementName="XMLRespuesta"  )]
      public string gxTpr_Xmlrespuesta
      {
         get {
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Xmlrespuesta ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Xmlrespuesta = value;
            SetDirty("Xmlrespuesta");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the three strings to empty; ErrorCode keeps its C# default of zero and the CFE list
      /// stays null until first read.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Arqnome = "";
         gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Errordsc = "";
         gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Xmlrespuesta = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Arqnome ;
      protected GXBaseCollection<SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem> gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Cfe=null ;
      protected short gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Errorcode ;
      protected string gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Errordsc ;
      protected string gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_Xmlrespuesta ;
      #endregion
   }
}
