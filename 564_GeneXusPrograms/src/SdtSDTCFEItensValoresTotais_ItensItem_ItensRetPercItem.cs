/*
 * Holds one entry of a line item's ItensRetPerc list: a string code, a short sequence number and a
 * decimal amount. It is the element type of the GXBaseCollection declared in
 * SdtSDTCFEItensValoresTotais_ItensItem. Each setter stores its value and calls SetDirty with the
 * field name, and getters only read, so there is no lazy state.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// This XML name must stay identical to the type name string passed when
   /// SdtSDTCFEItensValoresTotais_ItensItem creates its ItensRetPerc collection, because both spell
   /// SDTCFEItensValoresTotais.ItensItem.ItensRetPercItem; change them together.
   /// </summary>
   [XmlRoot(ElementName="SDTCFEItensValoresTotais.ItensItem.ItensRetPercItem")]
   [XmlType(TypeName="SDTCFEItensValoresTotais.ItensItem.ItensRetPercItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem : GxUserType
   {
      /// <summary>
      /// The constructor used in serialization sets only the code string; the sequence stays 0 and
      /// the amount 0m.
      /// </summary>
      public SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem_Cfeiteretperccodigo = "";
      }

      /// <summary>
      /// Stores the context and then runs initialize, which gives the same empty code as the
      /// parameterless path.
      /// </summary>
      public SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem( IGxContext context )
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

      /// <summary>
      /// Always writes all three values in this order, including zero ones, so a new entry yields
      /// an empty code, sequence 0 and amount 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEIteRetPercCodigo", gxTpr_Cfeiteretperccodigo, false);
         AddObjectProperty("CFEIteRetPercSeq", gxTpr_Cfeiteretpercseq, false);
         AddObjectProperty("CFEIteRetPercValRetencao", gxTpr_Cfeiteretpercvalretencao, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEIteRetPercCodigo" )]
      [XmlElement(ElementName="CFEIteRetPercCodigo"  )]
      public string gxTpr_Cfeiteretperccodigo
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem_Cfeiteretperccodigo ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem_Cfeiteretperccodigo = value;
            SetDirty("Cfeiteretperccodigo");
         }
      }

      /// <summary>
      /// Short, so sequence values range from -32768 to 32767; nothing here checks them against
      /// sibling entries in the list.
      /// </summary>
      [SoapElement(ElementName="CFEIteRetPercSeq" )]
      [XmlElement(ElementName="CFEIteRetPercSeq"  )]
      public short gxTpr_Cfeiteretpercseq
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem_Cfeiteretpercseq ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem_Cfeiteretpercseq = value;
            SetDirty("Cfeiteretpercseq");
         }
      }

      /// <summary>
      /// Decimal keeps amounts such as 12.34 exact through JSON and XML round trips.
      /// </summary>
      [SoapElement(ElementName="CFEIteRetPercValRetencao" )]
      [XmlElement(ElementName="CFEIteRetPercValRetencao"  )]
      public decimal gxTpr_Cfeiteretpercvalretencao
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem_Cfeiteretpercvalretencao ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem_Cfeiteretpercvalretencao = value;
            SetDirty("Cfeiteretpercvalretencao");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the string needs a starting value; value-type fields already default to zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem_Cfeiteretperccodigo = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by all instances and created lazily by JsonMap on first call.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem_Cfeiteretperccodigo ;
      protected short gxTv_SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem_Cfeiteretpercseq ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem_Cfeiteretpercvalretencao ;
      #endregion
   }
}
