/*
 * Holds seven values for one entry. Four are strings (CFEIteRetPerc and its code, description and
 * extra information) and three are decimals (rate, retained value and subject value). Each
 * property stores its field and then calls SetDirty with the field's name, and the same element
 * names are used for XML, SOAP and JSON. A new instance from either constructor has its four
 * strings empty and its decimals at zero. These entries are what SdtSDTDIGItemRetPerc's collection
 * holds, under the type name that its getter passes when it builds the list.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One withholding, perception or fiscal credit of an item being entered (its kind R, P or C), as
   /// renvivel029 fills it from SDTDIG008Saida's item withholdings and renvivel035 adds, changes and lists it.
   /// </summary>
   [XmlRoot(ElementName="SDTDIGItemRetPerc.RetPercItem")]
   [XmlType(TypeName="SDTDIGItemRetPerc.RetPercItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIGItemRetPerc_RetPercItem : GxUserType
   {
      public SdtSDTDIGItemRetPerc_RetPercItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretperc = "";
         // All four strings start as "" because XmlSerializer builds the object through this
         // constructor, so an element missing from the XML leaves an empty string rather than
         // null.
         gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretperccodigo = "";
         gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretpercdescricao = "";
         gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretpercinfoadicional = "";
      }

      /// <summary>
      /// Stores the context and then runs initialize, giving the four strings the same empty start
      /// as the parameterless constructor.
      /// </summary>
      public SdtSDTDIGItemRetPerc_RetPercItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The Hashtable is static and created on the first call. Any name not in it gives null, and
      /// the string cast passes that null through unchanged.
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
      /// Emits the seven keys in a fixed order, each read through its getter. The decimals go out
      /// as stored, so no rounding or scaling happens in this method.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEIteRetPerc", gxTpr_Cfeiteretperc, false);
         AddObjectProperty("CFEIteRetPercCodigo", gxTpr_Cfeiteretperccodigo, false);
         AddObjectProperty("CFEIteRetPercDescricao", gxTpr_Cfeiteretpercdescricao, false);
         AddObjectProperty("CFEIteRetPercInfoAdicional", gxTpr_Cfeiteretpercinfoadicional, false);
         AddObjectProperty("CFEIteRetPercTaxa", gxTpr_Cfeiteretperctaxa, false);
         AddObjectProperty("CFEIteRetPercValRetencao", gxTpr_Cfeiteretpercvalretencao, false);
         AddObjectProperty("CFEIteRetPercValSujRetencao", gxTpr_Cfeiteretpercvalsujretencao, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Free text with no length or value check here, so any string, including "" or null, is
      /// stored and serialized as given.
      /// </summary>
      [SoapElement(ElementName="CFEIteRetPerc" )]
      [XmlElement(ElementName="CFEIteRetPerc"  )]
      public string gxTpr_Cfeiteretperc
      {
         get {
            return gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretperc ;
         }
         set {
            gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretperc = value;
            SetDirty("Cfeiteretperc");
         }
      }

      [SoapElement(ElementName="CFEIteRetPercCodigo" )]
      [XmlElement(ElementName="CFEIteRetPercCodigo"  )]
      public string gxTpr_Cfeiteretperccodigo
      {
         get {
            return gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretperccodigo ;
         }
         // The code is kept as text, so leading zeros survive; for example, "007" stays distinct
         // from "7".
         set {
            gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretperccodigo = value;
            SetDirty("Cfeiteretperccodigo");
         }
      }

      [SoapElement(ElementName="CFEIteRetPercDescricao" )]
      [XmlElement(ElementName="CFEIteRetPercDescricao"  )]
      public string gxTpr_Cfeiteretpercdescricao
      {
         get {
            return gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretpercdescricao ;
         }
         set {
            gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretpercdescricao = value;
            SetDirty("Cfeiteretpercdescricao");
         }
      }

      [SoapElement(ElementName="CFEIteRetPercInfoAdicional" )]
      [XmlElement(ElementName="CFEIteRetPercInfoAdicional"  )]
      public string gxTpr_Cfeiteretpercinfoadicional
      {
         get {
            return gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretpercinfoadicional ;
         }
         set {
            gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretpercinfoadicional = value;
            SetDirty("Cfeiteretpercinfoadicional");
         }
      }

      [SoapElement(ElementName="CFEIteRetPercTaxa" )]
      [XmlElement(ElementName="CFEIteRetPercTaxa"  )]
      public decimal gxTpr_Cfeiteretperctaxa
      {
         // The rate is stored without any range check, so neither 0 nor a value above 100 is
         // rejected here.
         get {
            return gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretperctaxa ;
         }
         set {
            gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretperctaxa = value;
            SetDirty("Cfeiteretperctaxa");
         }
      }

      [SoapElement(ElementName="CFEIteRetPercValRetencao" )]
      [XmlElement(ElementName="CFEIteRetPercValRetencao"  )]
      public decimal gxTpr_Cfeiteretpercvalretencao
      {
         get {
            return gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretpercvalretencao ;
         }
         set {
            gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretpercvalretencao = value;
            SetDirty("Cfeiteretpercvalretencao");
         }
      }

      [SoapElement(ElementName="CFEIteRetPercValSujRetencao" )]
      [XmlElement(ElementName="CFEIteRetPercValSujRetencao"  )]
      public decimal gxTpr_Cfeiteretpercvalsujretencao
      {
         get {
            return gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretpercvalsujretencao ;
         }
         set {
            gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretpercvalsujretencao = value;
            SetDirty("Cfeiteretpercvalsujretencao");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the four strings. The three decimals keep their values, so calling this on an
      /// entry already in use does not clear its amounts.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretperc = "";
         gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretperccodigo = "";
         gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretpercdescricao = "";
         gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretpercinfoadicional = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The map is static and private, so only this class can read or fill it, and it outlives any
      /// one instance.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretperc ;
      protected string gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretperccodigo ;
      protected string gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretpercdescricao ;
      protected string gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretpercinfoadicional ;
      protected decimal gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretperctaxa ;
      protected decimal gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretpercvalretencao ;
      protected decimal gxTv_SdtSDTDIGItemRetPerc_RetPercItem_Cfeiteretpercvalsujretencao ;
      #endregion
   }
}
