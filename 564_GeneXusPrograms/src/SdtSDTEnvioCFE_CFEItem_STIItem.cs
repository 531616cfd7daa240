/*
 * Holds one STIItem entry of a CFE item: a text value, two shorts and a decimal. These are exposed
 * as XML elements through the gxTpr_ properties and as JSON through ToJSON. Each setter stores
 * into its gxTv_ field and passes the property name to SetDirty. Only the string needs an explicit
 * starting value, because the numbers already default to 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.CFEItem.STIItem")]
   [XmlType(TypeName="SDTEnvioCFE.CFEItem.STIItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_CFEItem_STIItem : GxUserType
   {
      /// <summary>
      /// Sets the one string to empty so it is not null after construction. The context-taking
      /// constructor reaches the same state through initialize.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_STIItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_CFEItem_STIItem_Subtotglosasti = "";
      }

      public SdtSDTEnvioCFE_CFEItem_STIItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns null for every non-null key, because mapper is created empty and nothing in this
      /// class adds to it.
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
      /// Writes the four values in a fixed order. Unset numbers appear as 0, exactly like real
      /// zeros.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("SubTotGlosaSTI", gxTpr_Subtotglosasti, false);
         AddObjectProperty("SubTotNroSTI", gxTpr_Subtotnrosti, false);
         AddObjectProperty("SubTotOrdenSTI", gxTpr_Subtotordensti, false);
         AddObjectProperty("SubTotValSubtotSTI", gxTpr_Subtotvalsubtotsti, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="SubTotGlosaSTI" )]
      [XmlElement(ElementName="SubTotGlosaSTI"  )]
      public string gxTpr_Subtotglosasti
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_STIItem_Subtotglosasti ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_STIItem_Subtotglosasti = value;
            SetDirty("Subtotglosasti");
         }
      }

      /// <summary>
      /// Short, so only -32768 to 32767 can be stored. Assigning a wider int needs a cast, which
      /// wraps silently in an unchecked context.
      /// </summary>
      [SoapElement(ElementName="SubTotNroSTI" )]
      [XmlElement(ElementName="SubTotNroSTI"  )]
      public short gxTpr_Subtotnrosti
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_STIItem_Subtotnrosti ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_STIItem_Subtotnrosti = value;
            SetDirty("Subtotnrosti");
         }
      }

      [SoapElement(ElementName="SubTotOrdenSTI" )]
      [XmlElement(ElementName="SubTotOrdenSTI"  )]
      public short gxTpr_Subtotordensti
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_STIItem_Subtotordensti ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_STIItem_Subtotordensti = value;
            SetDirty("Subtotordensti");
         }
      }

      [SoapElement(ElementName="SubTotValSubtotSTI" )]
      [XmlElement(ElementName="SubTotValSubtotSTI"  )]
      public decimal gxTpr_Subtotvalsubtotsti
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_STIItem_Subtotvalsubtotsti ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_STIItem_Subtotvalsubtotsti = value;
            SetDirty("Subtotvalsubtotsti");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the string is reset. The two shorts and the decimal keep the 0 they received at
      /// construction.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_CFEItem_STIItem_Subtotglosasti = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and private: one lazily created table shared by all instances.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_STIItem_Subtotglosasti ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_STIItem_Subtotnrosti ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_STIItem_Subtotordensti ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_STIItem_Subtotvalsubtotsti ;
      #endregion
   }
}
