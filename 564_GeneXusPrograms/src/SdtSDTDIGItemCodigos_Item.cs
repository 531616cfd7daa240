/*
 * Holds one code entry: a long sequence number plus two strings, CFEIteCodCodigo and
 * CFEIteCodTpoCodigo. Each is reachable through a property that stores the value and then calls
 * SetDirty with the field's name. XML, SOAP and JSON all use the same element names. Both
 * constructors leave the strings empty and the sequence at 0, so a new entry never returns null
 * from its string getters until a caller assigns null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML root and type name here is the bare "Item", unlike the neighbouring item types, which
   /// carry their collection's prefix. As an XML root, this type therefore reads as an Item element
   /// with the three named children.
   /// </summary>
   [XmlRoot(ElementName="Item")]
   [XmlType(TypeName="Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIGItemCodigos_Item : GxUserType
   {
      public SdtSDTDIGItemCodigos_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIGItemCodigos_Item_Cfeitecodcodigo = "";
         gxTv_SdtSDTDIGItemCodigos_Item_Cfeitecodtpocodigo = "";
      }

      /// <summary>
      /// Keeps the context and then calls initialize, which sets the two strings to "" exactly as
      /// the parameterless constructor does.
      /// </summary>
      public SdtSDTDIGItemCodigos_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The map is static and created on the first call. A name it does not hold yields null from
      /// the Hashtable, and the cast passes that null on.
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
         // Writes the sequence first and then the two codes, each read through its getter and
         // under the same key as its XML element.
         AddObjectProperty("CadIteGtinSeq", gxTpr_Caditegtinseq, false);
         AddObjectProperty("CFEIteCodCodigo", gxTpr_Cfeitecodcodigo, false);
         AddObjectProperty("CFEIteCodTpoCodigo", gxTpr_Cfeitecodtpocodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CadIteGtinSeq" )]
      [XmlElement(ElementName="CadIteGtinSeq"  )]
      public long gxTpr_Caditegtinseq
      {
         get {
            return gxTv_SdtSDTDIGItemCodigos_Item_Caditegtinseq ;
         }
         set {
            gxTv_SdtSDTDIGItemCodigos_Item_Caditegtinseq = value;
            SetDirty("Caditegtinseq");
         }
      }

      [SoapElement(ElementName="CFEIteCodCodigo" )]
      [XmlElement(ElementName="CFEIteCodCodigo"  )]
      public string gxTpr_Cfeitecodcodigo
      {
         get {
            return gxTv_SdtSDTDIGItemCodigos_Item_Cfeitecodcodigo ;
         }
         set {
            gxTv_SdtSDTDIGItemCodigos_Item_Cfeitecodcodigo = value;
            SetDirty("Cfeitecodcodigo");
         }
      }

      [SoapElement(ElementName="CFEIteCodTpoCodigo" )]
      [XmlElement(ElementName="CFEIteCodTpoCodigo"  )]
      public string gxTpr_Cfeitecodtpocodigo
      {
         get {
            return gxTv_SdtSDTDIGItemCodigos_Item_Cfeitecodtpocodigo ;
         }
         set {
            gxTv_SdtSDTDIGItemCodigos_Item_Cfeitecodtpocodigo = value;
            SetDirty("Cfeitecodtpocodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the two strings are reset here; the sequence number keeps its value when this is
      /// called on a used object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIGItemCodigos_Item_Cfeitecodcodigo = "";
         gxTv_SdtSDTDIGItemCodigos_Item_Cfeitecodtpocodigo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTDIGItemCodigos_Item_Caditegtinseq ;
      protected string gxTv_SdtSDTDIGItemCodigos_Item_Cfeitecodcodigo ;
      protected string gxTv_SdtSDTDIGItemCodigos_Item_Cfeitecodtpocodigo ;
      #endregion
   }
}
