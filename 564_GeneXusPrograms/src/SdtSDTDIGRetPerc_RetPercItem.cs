/*
 * Holds one code and amount pair whose XML element and JSON key names are the same. Both setters
 * record the changed property through SetDirty. The parameterless constructor and initialize each
 * set the code to an empty string, so it is not null before it is first set. The amount stays at
 * the decimal default of zero until it is assigned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A withholding or perception total of the receipt being entered (its code and value), as renvivel029 copies
   /// it from SDTDIG008Saida's RetPerc and from pnuc077's totals.
   /// </summary>
   [XmlRoot(ElementName="SDTDIGRetPerc.RetPercItem")]
   [XmlType(TypeName="SDTDIGRetPerc.RetPercItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIGRetPerc_RetPercItem : GxUserType
   {
      public SdtSDTDIGRetPerc_RetPercItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIGRetPerc_RetPercItem_Retperccodigo = "";
      }

      public SdtSDTDIGRetPerc_RetPercItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up an alternate JSON name in a table that every instance shares and that is created
      /// empty on the first call; a key with no entry yields null.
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
         // Both values are always written in this key order, even an empty code or a zero amount.
         AddObjectProperty("RetPercCodigo", gxTpr_Retperccodigo, false);
         AddObjectProperty("RetPercVal", gxTpr_Retpercval, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RetPercCodigo" )]
      [XmlElement(ElementName="RetPercCodigo"  )]
      public string gxTpr_Retperccodigo
      {
         get {
            return gxTv_SdtSDTDIGRetPerc_RetPercItem_Retperccodigo ;
         }
         set {
            gxTv_SdtSDTDIGRetPerc_RetPercItem_Retperccodigo = value;
            // The string passed to SetDirty names the property whose change is recorded; it must
            // stay in step with the property if the property is renamed.
            SetDirty("Retperccodigo");
         }
      }

      [SoapElement(ElementName="RetPercVal" )]
      [XmlElement(ElementName="RetPercVal"  )]
      public decimal gxTpr_Retpercval
      {
         get {
            return gxTv_SdtSDTDIGRetPerc_RetPercItem_Retpercval ;
         }
         set {
            gxTv_SdtSDTDIGRetPerc_RetPercItem_Retpercval = value;
            SetDirty("Retpercval");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDIGRetPerc_RetPercItem_Retperccodigo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDIGRetPerc_RetPercItem_Retperccodigo ;
      protected decimal gxTv_SdtSDTDIGRetPerc_RetPercItem_Retpercval ;
      #endregion
   }
}
