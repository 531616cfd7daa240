/*
 * Holds a short type and a decimal value for one surcharge entry, each behind a property that
 * stores the value and then calls SetDirty with the field's name. Because there are no strings,
 * both constructors leave the object at zero for both fields, and initialize has nothing to set.
 * XML, SOAP and JSON use the same two element names.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A surcharge of the item being entered (its type and value), as renvivel029 copies it into SDTDIG008Saida's item.
   /// </summary>
   [XmlRoot(ElementName="SDTDIGItemSubAdic.SubAdiItem")]
   [XmlType(TypeName="SDTDIGItemSubAdic.SubAdiItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIGItemSubAdic_SubAdiItem : GxUserType
   {
      public SdtSDTDIGItemSubAdic_SubAdiItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Only keeps the context. Initialize is empty, so both fields stay at their C# default of
      /// zero.
      /// </summary>
      public SdtSDTDIGItemSubAdic_SubAdiItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// This static Hashtable is shared by all instances and created on the first call. A lookup
      /// of an absent name returns null.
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
         // Writes the type first and then the value, each read through its getter, under the same
         // keys as the XML elements.
         AddObjectProperty("CFEIteSubAdiTipo", gxTpr_Cfeitesubaditipo, false);
         AddObjectProperty("CFEIteSubAdiValor", gxTpr_Cfeitesubadivalor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEIteSubAdiTipo" )]
      [XmlElement(ElementName="CFEIteSubAdiTipo"  )]
      public short gxTpr_Cfeitesubaditipo
      {
         get {
            return gxTv_SdtSDTDIGItemSubAdic_SubAdiItem_Cfeitesubaditipo ;
         }
         set {
            gxTv_SdtSDTDIGItemSubAdic_SubAdiItem_Cfeitesubaditipo = value;
            SetDirty("Cfeitesubaditipo");
         }
      }

      [SoapElement(ElementName="CFEIteSubAdiValor" )]
      [XmlElement(ElementName="CFEIteSubAdiValor"  )]
      public decimal gxTpr_Cfeitesubadivalor
      {
         get {
            return gxTv_SdtSDTDIGItemSubAdic_SubAdiItem_Cfeitesubadivalor ;
         }
         set {
            gxTv_SdtSDTDIGItemSubAdic_SubAdiItem_Cfeitesubadivalor = value;
            SetDirty("Cfeitesubadivalor");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Has nothing to reset, since both fields are value types that start at zero.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTDIGItemSubAdic_SubAdiItem_Cfeitesubaditipo ;
      protected decimal gxTv_SdtSDTDIGItemSubAdic_SubAdiItem_Cfeitesubadivalor ;
      #endregion
   }
}
