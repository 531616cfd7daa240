/*
 * Holds eight numeric values for one item, six decimal and two short, for the GeneXus runtime to
 * carry through XML, SOAP and JSON. Every field is a value type, so each starts at zero and
 * initialize has nothing to set. The two constructors differ only in that the second one stores
 * the context. Each setter stores its value and calls SetDirty with the property name. ToJSON
 * writes all eight properties in alphabetical order of their keys, zeros included.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root name stands alone here; it is not qualified by a parent name the way the email
   /// types' names are.
   /// </summary>
   [XmlRoot(ElementName="SDTDadosMontoItem")]
   [XmlType(TypeName="SDTDadosMontoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosMontoItem : GxUserType
   {
      public SdtSDTDadosMontoItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDadosMontoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is shared across instances and starts empty; since no entries are added
      /// here, every key maps to null.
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
         AddObjectProperty("Percdescontoitem", gxTpr_Percdescontoitem, false);
         AddObjectProperty("Percrecargoitem", gxTpr_Percrecargoitem, false);
         // Two keys are cased differently from the others, "QntdItem" here and "ValorItem" below.
         // The XML and SOAP elements use those same spellings, while SetDirty receives "Qntditem"
         // and "Valoritem".
         AddObjectProperty("QntdItem", gxTpr_Qntditem, false);
         AddObjectProperty("Tipodescontoitem", gxTpr_Tipodescontoitem, false);
         AddObjectProperty("Tiporecargoitem", gxTpr_Tiporecargoitem, false);
         AddObjectProperty("Valdescontoitem", gxTpr_Valdescontoitem, false);
         AddObjectProperty("ValorItem", gxTpr_Valoritem, false);
         AddObjectProperty("Valrecargoitem", gxTpr_Valrecargoitem, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Percdescontoitem" )]
      [XmlElement(ElementName="Percdescontoitem"  )]
      public decimal gxTpr_Percdescontoitem
      {
         get {
            return gxTv_SdtSDTDadosMontoItem_Percdescontoitem ;
         }
         set {
            gxTv_SdtSDTDadosMontoItem_Percdescontoitem = value;
            SetDirty("Percdescontoitem");
         }
      }

      [SoapElement(ElementName="Percrecargoitem" )]
      [XmlElement(ElementName="Percrecargoitem"  )]
      public decimal gxTpr_Percrecargoitem
      {
         get {
            return gxTv_SdtSDTDadosMontoItem_Percrecargoitem ;
         }
         set {
            gxTv_SdtSDTDadosMontoItem_Percrecargoitem = value;
            SetDirty("Percrecargoitem");
         }
      }

      /// <summary>
      /// Declared decimal rather than as an integer type, so a fractional value is kept as it is.
      /// </summary>
      [SoapElement(ElementName="QntdItem" )]
      [XmlElement(ElementName="QntdItem"  )]
      public decimal gxTpr_Qntditem
      {
         get {
            return gxTv_SdtSDTDadosMontoItem_Qntditem ;
         }
         set {
            gxTv_SdtSDTDadosMontoItem_Qntditem = value;
            SetDirty("Qntditem");
         }
      }

      /// <summary>
      /// A short, so its values run from -32768 to 32767; nothing here checks which values are
      /// allowed.
      /// </summary>
      [SoapElement(ElementName="Tipodescontoitem" )]
      [XmlElement(ElementName="Tipodescontoitem"  )]
      public short gxTpr_Tipodescontoitem
      {
         get {
            return gxTv_SdtSDTDadosMontoItem_Tipodescontoitem ;
         }
         set {
            gxTv_SdtSDTDadosMontoItem_Tipodescontoitem = value;
            SetDirty("Tipodescontoitem");
         }
      }

      /// <summary>
      /// Also a short with no range check here. It has its own setter and SetDirty name,
      /// independent of Tipodescontoitem.
      /// </summary>
      [SoapElement(ElementName="Tiporecargoitem" )]
      [XmlElement(ElementName="Tiporecargoitem"  )]
      public short gxTpr_Tiporecargoitem
      {
         get {
            return gxTv_SdtSDTDadosMontoItem_Tiporecargoitem ;
         }
         set {
            gxTv_SdtSDTDadosMontoItem_Tiporecargoitem = value;
            SetDirty("Tiporecargoitem");
         }
      }

      [SoapElement(ElementName="Valdescontoitem" )]
      [XmlElement(ElementName="Valdescontoitem"  )]
      public decimal gxTpr_Valdescontoitem
      {
         get {
            return gxTv_SdtSDTDadosMontoItem_Valdescontoitem ;
         }
         set {
            gxTv_SdtSDTDadosMontoItem_Valdescontoitem = value;
            SetDirty("Valdescontoitem");
         }
      }

      [SoapElement(ElementName="ValorItem" )]
      [XmlElement(ElementName="ValorItem"  )]
      public decimal gxTpr_Valoritem
      {
         get {
            return gxTv_SdtSDTDadosMontoItem_Valoritem ;
         }
         set {
            gxTv_SdtSDTDadosMontoItem_Valoritem = value;
            SetDirty("Valoritem");
         }
      }

      [SoapElement(ElementName="Valrecargoitem" )]
      [XmlElement(ElementName="Valrecargoitem"  )]
      public decimal gxTpr_Valrecargoitem
      {
         get {
            return gxTv_SdtSDTDadosMontoItem_Valrecargoitem ;
         }
         set {
            gxTv_SdtSDTDadosMontoItem_Valrecargoitem = value;
            SetDirty("Valrecargoitem");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empty because every field is a decimal or a short, and their default is already zero.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// All eight backing fields are protected, so a subclass can set them directly without going
      /// through SetDirty.
      /// </summary>
      protected decimal gxTv_SdtSDTDadosMontoItem_Percdescontoitem ;
      protected decimal gxTv_SdtSDTDadosMontoItem_Percrecargoitem ;
      protected decimal gxTv_SdtSDTDadosMontoItem_Qntditem ;
      protected short gxTv_SdtSDTDadosMontoItem_Tipodescontoitem ;
      protected short gxTv_SdtSDTDadosMontoItem_Tiporecargoitem ;
      protected decimal gxTv_SdtSDTDadosMontoItem_Valdescontoitem ;
      protected decimal gxTv_SdtSDTDadosMontoItem_Valoritem ;
      protected decimal gxTv_SdtSDTDadosMontoItem_Valrecargoitem ;
      #endregion
   }
}
