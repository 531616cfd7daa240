/*
 * Holds one entry of an item's "ItensRetPerc" list: four text fields, a short sequence and three
 * decimal amounts. Every property is serialized to XML, SOAP and JSON under the same element
 * names, and each setter also reports its short name to the inherited SetDirty. The two
 * constructors and initialize all start the strings as "" so they serialize as empty text rather
 * than null. The decimals and the sequence start at zero. The class only stores values: none of
 * the amounts is computed from the others here.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// This root name matches the type-name string the parent's ItensRetPerc getter passes when it
   /// creates the list.
   /// </summary>
   [XmlRoot(ElementName="SDTCFE001.ItensItem.ItensRetPercItem")]
   [XmlType(TypeName="SDTCFE001.ItensItem.ItensRetPercItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFE001_ItensItem_ItensRetPercItem : GxUserType
   {
      /// <summary>
      /// Called by XmlSerializer. It blanks the four strings directly and leaves context
      /// unassigned.
      /// </summary>
      public SdtSDTCFE001_ItensItem_ItensRetPercItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretperc = "";
         gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretperccodigo = "";
         gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretpercdescricao = "";
         gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretpercinfoadicional = "";
      }

      /// <summary>
      /// Assigns context first, then blanks the strings through initialize.
      /// </summary>
      public SdtSDTCFE001_ItensItem_ItensRetPercItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared by all instances and never filled in this class. Any non-null
      /// key yields null, and a null key throws ArgumentNullException from Hashtable.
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
      /// Writes all eight properties in this fixed order on every call. Zero amounts and empty
      /// strings are emitted rather than skipped.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEIteRetPerc", gxTpr_Cfeiteretperc, false);
         AddObjectProperty("CFEIteRetPercCodigo", gxTpr_Cfeiteretperccodigo, false);
         AddObjectProperty("CFEIteRetPercDescricao", gxTpr_Cfeiteretpercdescricao, false);
         AddObjectProperty("CFEIteRetPercInfoAdicional", gxTpr_Cfeiteretpercinfoadicional, false);
         AddObjectProperty("CFEIteRetPercSeq", gxTpr_Cfeiteretpercseq, false);
         AddObjectProperty("CFEIteRetPercTaxa", gxTpr_Cfeiteretperctaxa, false);
         AddObjectProperty("CFEIteRetPercValRetencao", gxTpr_Cfeiteretpercvalretencao, false);
         AddObjectProperty("CFEIteRetPercValSujRetencao", gxTpr_Cfeiteretpercvalsujretencao, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Text field; a null assignment replaces the initial "" and is serialized as given.
      /// </summary>
      [SoapElement(ElementName="CFEIteRetPerc" )]
      [XmlElement(ElementName="CFEIteRetPerc"  )]
      public string gxTpr_Cfeiteretperc
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretperc ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretperc = value;
            SetDirty("Cfeiteretperc");
         }
      }

      [SoapElement(ElementName="CFEIteRetPercCodigo" )]
      [XmlElement(ElementName="CFEIteRetPercCodigo"  )]
      public string gxTpr_Cfeiteretperccodigo
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretperccodigo ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretperccodigo = value;
            SetDirty("Cfeiteretperccodigo");
         }
      }

      [SoapElement(ElementName="CFEIteRetPercDescricao" )]
      [XmlElement(ElementName="CFEIteRetPercDescricao"  )]
      public string gxTpr_Cfeiteretpercdescricao
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretpercdescricao ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretpercdescricao = value;
            SetDirty("Cfeiteretpercdescricao");
         }
      }

      [SoapElement(ElementName="CFEIteRetPercInfoAdicional" )]
      [XmlElement(ElementName="CFEIteRetPercInfoAdicional"  )]
      public string gxTpr_Cfeiteretpercinfoadicional
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretpercinfoadicional ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretpercinfoadicional = value;
            SetDirty("Cfeiteretpercinfoadicional");
         }
      }

      [SoapElement(ElementName="CFEIteRetPercSeq" )]
      [XmlElement(ElementName="CFEIteRetPercSeq"  )]
      public short gxTpr_Cfeiteretpercseq
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretpercseq ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretpercseq = value;
            SetDirty("Cfeiteretpercseq");
         }
      }

      /// <summary>
      /// The rate, retained value and subject value are independent fields. Nothing here derives
      /// one from the others, so the caller must keep them consistent. For example, a rate of 10
      /// with a subject value of 200 does not fill in a retained value of 20.
      /// </summary>
      [SoapElement(ElementName="CFEIteRetPercTaxa" )]
      [XmlElement(ElementName="CFEIteRetPercTaxa"  )]
      public decimal gxTpr_Cfeiteretperctaxa
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretperctaxa ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretperctaxa = value;
            SetDirty("Cfeiteretperctaxa");
         }
      }

      /// <summary>
      /// Stored exactly as set, with no rounding or sign check.
      /// </summary>
      [SoapElement(ElementName="CFEIteRetPercValRetencao" )]
      [XmlElement(ElementName="CFEIteRetPercValRetencao"  )]
      public decimal gxTpr_Cfeiteretpercvalretencao
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretpercvalretencao ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretpercvalretencao = value;
            SetDirty("Cfeiteretpercvalretencao");
         }
      }

      /// <summary>
      /// Stored exactly as set. It has no link to the parent item's value fields.
      /// </summary>
      [SoapElement(ElementName="CFEIteRetPercValSujRetencao" )]
      [XmlElement(ElementName="CFEIteRetPercValSujRetencao"  )]
      public decimal gxTpr_Cfeiteretpercvalsujretencao
      {
         get {
            return gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretpercvalsujretencao ;
         }
         set {
            gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretpercvalsujretencao = value;
            SetDirty("Cfeiteretpercvalsujretencao");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the strings are reset. The sequence and the three amounts keep their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretperc = "";
         gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretperccodigo = "";
         gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretpercdescricao = "";
         gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretpercinfoadicional = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table serves every instance of this class.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretperc ;
      protected string gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretperccodigo ;
      protected string gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretpercdescricao ;
      protected string gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretpercinfoadicional ;
      protected short gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretpercseq ;
      protected decimal gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretperctaxa ;
      protected decimal gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretpercvalretencao ;
      protected decimal gxTv_SdtSDTCFE001_ItensItem_ItensRetPercItem_Cfeiteretpercvalsujretencao ;
      #endregion
   }
}
