/*
 * Describes one entry inside EmisionOffline: a name string, a processed flag, a response string
 * and a lazily created list of CFEItem records. Both constructors leave the two strings empty, and
 * the flag starts false by C# default, so a new entry is complete without any setter call. Each
 * setter passes its property name to SetDirty, but changing the CFE list in place through the
 * getter does not. ToJSON writes the three scalars on every call and adds the list only if it
 * exists.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmisionOffline.ArchivoItem")]
   [XmlType(TypeName="SDTEmisionOffline.ArchivoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmisionOffline_ArchivoItem : GxUserType
   {
      public SdtSDTEmisionOffline_ArchivoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmisionOffline_ArchivoItem_Arqnome = "";
         gxTv_SdtSDTEmisionOffline_ArchivoItem_Arqrespuesta = "";
      }

      public SdtSDTEmisionOffline_ArchivoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The map is private and static, so every ArchivoItem shares it, and nothing in this class
      /// adds to it; the Hashtable indexer therefore returns null for every key, e.g.
      /// JsonMap("Arqnome") yields null.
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
      /// includeState is never read, so ToJSON() and ToJSON(false) write exactly the same keys.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // The JSON keys are Arqnome, Arqprocesado and Arqrespuesta, while the XML element names
         // below are ArqNome, ArqProcesado and ArqRespuesta, so the two formats differ in letter
         // case.
         AddObjectProperty("Arqnome", gxTpr_Arqnome, false);
         AddObjectProperty("Arqprocesado", gxTpr_Arqprocesado, false);
         AddObjectProperty("Arqrespuesta", gxTpr_Arqrespuesta, false);
         if ( gxTv_SdtSDTEmisionOffline_ArchivoItem_Cfe != null )
         {
            AddObjectProperty("CFE", gxTv_SdtSDTEmisionOffline_ArchivoItem_Cfe, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ArqNome" )]
      [XmlElement(ElementName="ArqNome"  )]
      public string gxTpr_Arqnome
      {
         get {
            return gxTv_SdtSDTEmisionOffline_ArchivoItem_Arqnome ;
         }
         set {
            gxTv_SdtSDTEmisionOffline_ArchivoItem_Arqnome = value;
            SetDirty("Arqnome");
         }
      }

      [SoapElement(ElementName="ArqProcesado" )]
      [XmlElement(ElementName="ArqProcesado"  )]
      public bool gxTpr_Arqprocesado
      {
         get {
            return gxTv_SdtSDTEmisionOffline_ArchivoItem_Arqprocesado ;
         }
         set {
            gxTv_SdtSDTEmisionOffline_ArchivoItem_Arqprocesado = value;
            SetDirty("Arqprocesado");
         }
      }

      [SoapElement(ElementName="ArqRespuesta" )]
      [XmlElement(ElementName="ArqRespuesta"  )]
      public string gxTpr_Arqrespuesta
      {
         get {
            return gxTv_SdtSDTEmisionOffline_ArchivoItem_Arqrespuesta ;
         }
         set {
            gxTv_SdtSDTEmisionOffline_ArchivoItem_Arqrespuesta = value;
            SetDirty("Arqrespuesta");
         }
      }

      [SoapElement(ElementName="CFE" )]
      [XmlArray(ElementName="CFE"  )]
      [XmlArrayItemAttribute(ElementName="CFEItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEmisionOffline_ArchivoItem_CFEItem> gxTpr_Cfe
      {
         get {
            if ( gxTv_SdtSDTEmisionOffline_ArchivoItem_Cfe == null )
            {
               // The type name string matches the XmlType of
               // SdtSDTEmisionOffline_ArchivoItem_CFEItem; the getter never returns null, because
               // even after the setter stores null the next read builds a fresh empty list.
               gxTv_SdtSDTEmisionOffline_ArchivoItem_Cfe = new GXBaseCollection<SdtSDTEmisionOffline_ArchivoItem_CFEItem>( context, "SDTEmisionOffline.ArchivoItem.CFEItem", "");
            }
            return gxTv_SdtSDTEmisionOffline_ArchivoItem_Cfe ;
         }
         set {
            gxTv_SdtSDTEmisionOffline_ArchivoItem_Cfe = value;
            SetDirty("Cfe");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEmisionOffline_ArchivoItem_Arqnome = "";
         gxTv_SdtSDTEmisionOffline_ArchivoItem_Arqrespuesta = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEmisionOffline_ArchivoItem_Arqnome ;
      protected bool gxTv_SdtSDTEmisionOffline_ArchivoItem_Arqprocesado ;
      protected string gxTv_SdtSDTEmisionOffline_ArchivoItem_Arqrespuesta ;
      protected GXBaseCollection<SdtSDTEmisionOffline_ArchivoItem_CFEItem> gxTv_SdtSDTEmisionOffline_ArchivoItem_Cfe=null ;
      #endregion
   }
}
