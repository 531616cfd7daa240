/*
 * Carries a discount type code and an amount for one item, using the same CFEIteSubDesc names for
 * XML elements and JSON keys. It has no text field, so both constructors leave the short type and
 * the decimal amount at zero, and initialize has nothing to reset.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A discount of the item being entered (its type and value), as renvivel029 copies it into SDTDIG008Saida's item.
   /// </summary>
   [XmlRoot(ElementName="SDTDIGSubDescItem.SubDescItem")]
   [XmlType(TypeName="SDTDIGSubDescItem.SubDescItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIGSubDescItem_SubDescItem : GxUserType
   {
      public SdtSDTDIGSubDescItem_SubDescItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDIGSubDescItem_SubDescItem( IGxContext context )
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
         // Both fields are always written, so a type of 0 and an amount of 0 appear in the output
         // rather than being left out.
         AddObjectProperty("CFEIteSubDescTipo", gxTpr_Cfeitesubdesctipo, false);
         AddObjectProperty("CFEIteSubDescValor", gxTpr_Cfeitesubdescvalor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Stored as a short, so any type code must fit in -32768 to 32767.
      /// </summary>
      [SoapElement(ElementName="CFEIteSubDescTipo" )]
      [XmlElement(ElementName="CFEIteSubDescTipo"  )]
      public short gxTpr_Cfeitesubdesctipo
      {
         get {
            return gxTv_SdtSDTDIGSubDescItem_SubDescItem_Cfeitesubdesctipo ;
         }
         set {
            gxTv_SdtSDTDIGSubDescItem_SubDescItem_Cfeitesubdesctipo = value;
            SetDirty("Cfeitesubdesctipo");
         }
      }

      [SoapElement(ElementName="CFEIteSubDescValor" )]
      [XmlElement(ElementName="CFEIteSubDescValor"  )]
      public decimal gxTpr_Cfeitesubdescvalor
      {
         get {
            return gxTv_SdtSDTDIGSubDescItem_SubDescItem_Cfeitesubdescvalor ;
         }
         set {
            // Each setter, unlike the getter, passes the property name to SetDirty. Only
            // assignment marks the field, and it does so even when the new value equals the old
            // one.
            gxTv_SdtSDTDIGSubDescItem_SubDescItem_Cfeitesubdescvalor = value;
            SetDirty("Cfeitesubdescvalor");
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
      protected short gxTv_SdtSDTDIGSubDescItem_SubDescItem_Cfeitesubdesctipo ;
      protected decimal gxTv_SdtSDTDIGSubDescItem_SubDescItem_Cfeitesubdescvalor ;
      #endregion
   }
}
