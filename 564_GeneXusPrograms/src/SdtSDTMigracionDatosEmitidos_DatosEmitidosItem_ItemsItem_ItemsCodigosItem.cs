/*
 * Holds two string values and one short value as a flat record. The XML serializer, SOAP
 * formatting and the GxUserType JSON writer all read and write it through the gxTpr_ properties.
 * Each setter writes its protected backing field and then calls SetDirty with a fixed key. Both
 * constructors leave the strings empty and the short at 0, so callers never see null strings from
 * a freshly built instance.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and type names contain dots and use an empty namespace, so incoming XML must use
   /// exactly these names to bind to this type.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosEmitidos.DatosEmitidosItem.ItemsItem.ItemsCodigosItem")]
   [XmlType(TypeName="SDTMigracionDatosEmitidos.DatosEmitidosItem.ItemsItem.ItemsCodigosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor. This path sets no context and does
      /// not call initialize, so it repeats the empty-string defaults itself.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem_Cfeitecodcodigo = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem_Cfeitecodtpocodigo = "";
      }

      /// <summary>
      /// Stores the inherited context field first and then resets the strings through initialize.
      /// Keep these defaults in step with the parameterless constructor.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates one static Hashtable shared by all instances. Nothing here adds entries, so
      /// every lookup returns null.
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

      public override void ToJSON( bool includeState)
      {
         // Keys use the same spelling as the XmlElement names, so a renamed key must change in
         // both places.
         AddObjectProperty("CFEIteCodCodigo", gxTpr_Cfeitecodcodigo, false);
         AddObjectProperty("CFEIteCodSeq", gxTpr_Cfeitecodseq, false);
         AddObjectProperty("CFEIteCodTpoCodigo", gxTpr_Cfeitecodtpocodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEIteCodCodigo" )]
      [XmlElement(ElementName="CFEIteCodCodigo"  )]
      public string gxTpr_Cfeitecodcodigo
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem_Cfeitecodcodigo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem_Cfeitecodcodigo = value;
            // The SetDirty key is the property name without gxTpr_; for example, assigning "A1"
            // stores "A1" and passes "Cfeitecodcodigo".
            SetDirty("Cfeitecodcodigo");
         }
      }

      /// <summary>
      /// As a short it holds -32768 to 32767 and stays 0 unless set, because neither constructor
      /// nor initialize assigns it.
      /// </summary>
      [SoapElement(ElementName="CFEIteCodSeq" )]
      [XmlElement(ElementName="CFEIteCodSeq"  )]
      public short gxTpr_Cfeitecodseq
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem_Cfeitecodseq ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem_Cfeitecodseq = value;
            SetDirty("Cfeitecodseq");
         }
      }

      [SoapElement(ElementName="CFEIteCodTpoCodigo" )]
      [XmlElement(ElementName="CFEIteCodTpoCodigo"  )]
      public string gxTpr_Cfeitecodtpocodigo
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem_Cfeitecodtpocodigo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem_Cfeitecodtpocodigo = value;
            SetDirty("Cfeitecodtpocodigo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem_Cfeitecodcodigo = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem_Cfeitecodtpocodigo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem_Cfeitecodcodigo ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem_Cfeitecodseq ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem_Cfeitecodtpocodigo ;
      #endregion
   }
}
