/*
 * Holds three strings (SocClaveSocio, SocRazaoSocial, SocRUC) and a nested docs collection of
 * SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_docsItem entries. XML and SOAP read them through
 * the gxTpr_ properties, and ToJSON writes them to JSON. Both constructors leave the strings as
 * empty text rather than null: the parameterless one sets them directly, and the context one goes
 * through initialize. The docs collection is created only on the first read of gxTpr_Docs, so an
 * instance that never touches it keeps a null field and emits no docs key in JSON.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.BilhetagemSocio.SDT.BilhetagemSocioItem")]
   [XmlType(TypeName="SDT.BilhetagemSocio.SDT.BilhetagemSocioItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem : GxUserType
   {
      /// <summary>
      /// The XML serializer uses this constructor. It does not call initialize, so it sets the
      /// strings inline, and it does not assign context.
      /// </summary>
      public SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_Socclavesocio = "";
         gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_Socrazaosocial = "";
         gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_Socruc = "";
      }

      public SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem( IGxContext context )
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
         // Reads the field instead of gxTpr_Docs, so building JSON never creates a collection. An
         // untouched docs list is left out of the JSON rather than written as an empty list.
         if ( gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_Docs != null )
         {
            AddObjectProperty("docs", gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_Docs, false);
         }
         AddObjectProperty("SocClaveSocio", gxTpr_Socclavesocio, false);
         AddObjectProperty("SocRazaoSocial", gxTpr_Socrazaosocial, false);
         AddObjectProperty("SocRUC", gxTpr_Socruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="docs" )]
      [XmlArray(ElementName="docs"  )]
      [XmlArrayItemAttribute(ElementName="docsItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_docsItem> gxTpr_Docs
      {
         get {
            // The first read builds an empty collection bound to this instance's context and the
            // docsItem type name. Later reads return that same object, so items added through the
            // getter are kept.
            if ( gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_Docs == null )
            {
               gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_Docs = new GXBaseCollection<SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_docsItem>( context, "SDT.BilhetagemSocio.SDT.BilhetagemSocioItem.docsItem", "");
            }
            return gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_Docs ;
         }
         set {
            // A null value is stored as given, and the next read of gxTpr_Docs then builds a fresh
            // empty collection.
            gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_Docs = value;
            SetDirty("Docs");
         }
      }

      [SoapElement(ElementName="SocClaveSocio" )]
      [XmlElement(ElementName="SocClaveSocio"  )]
      public string gxTpr_Socclavesocio
      {
         get {
            return gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_Socclavesocio ;
         }
         set {
            gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_Socclavesocio = value;
            SetDirty("Socclavesocio");
         }
      }

      [SoapElement(ElementName="SocRazaoSocial" )]
      [XmlElement(ElementName="SocRazaoSocial"  )]
      public string gxTpr_Socrazaosocial
      {
         get {
            return gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_Socrazaosocial ;
         }
         set {
            gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_Socrazaosocial = value;
            SetDirty("Socrazaosocial");
         }
      }

      [SoapElement(ElementName="SocRUC" )]
      [XmlElement(ElementName="SocRUC"  )]
      public string gxTpr_Socruc
      {
         get {
            return gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_Socruc ;
         }
         set {
            gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_Socruc = value;
            SetDirty("Socruc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the three strings to empty text and does not touch docs or context.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_Socclavesocio = "";
         gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_Socrazaosocial = "";
         gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_Socruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Stays null until gxTpr_Docs is first read or explicitly set, and ToJSON relies on that to
      /// skip the docs key.
      /// </summary>
      protected GXBaseCollection<SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_docsItem> gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_Docs=null ;
      protected string gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_Socclavesocio ;
      protected string gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_Socrazaosocial ;
      protected string gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_Socruc ;
      #endregion
   }
}
