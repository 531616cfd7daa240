/*
 * Holds one key and value string pair. XML and SOAP bind to it through the gxTpr_ properties, and
 * ToJSON writes it. Each setter stores the string and passes its name to SetDirty, and both
 * constructors start the two strings as "".
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="item")]
   [XmlType(TypeName="item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMetadadosRabbit_item : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this public parameterless constructor. Setting both strings to "" means
      /// a missing key or Value element leaves "" instead of null.
      /// </summary>
      public SdtSDTMetadadosRabbit_item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMetadadosRabbit_item_Key = "";
         gxTv_SdtSDTMetadadosRabbit_item_Value = "";
      }

      public SdtSDTMetadadosRabbit_item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Reads from a static table created on first call that nothing in this class fills, so the
      /// result is always null. A null argument throws ArgumentNullException.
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
      /// Writes the pair under "key" (lowercase) and "Value" (capitalized), the same mixed casing
      /// that XML uses.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("key", gxTpr_Key, false);
         AddObjectProperty("Value", gxTpr_Value, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The element name is the lowercase "key", while SetDirty receives "Key". Changing either
      /// spelling changes what is written or which name is flagged.
      /// </summary>
      [SoapElement(ElementName="key" )]
      [XmlElement(ElementName="key"  )]
      public string gxTpr_Key
      {
         get {
            return gxTv_SdtSDTMetadadosRabbit_item_Key ;
         }
         set {
            gxTv_SdtSDTMetadadosRabbit_item_Key = value;
            SetDirty("Key");
         }
      }

      [SoapElement(ElementName="Value" )]
      [XmlElement(ElementName="Value"  )]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtSDTMetadadosRabbit_item_Value ;
         }
         set {
            gxTv_SdtSDTMetadadosRabbit_item_Value = value;
            SetDirty("Value");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTMetadadosRabbit_item_Key = "";
         gxTv_SdtSDTMetadadosRabbit_item_Value = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMetadadosRabbit_item_Key ;
      protected string gxTv_SdtSDTMetadadosRabbit_item_Value ;
      #endregion
   }
}
