/*
 * Carries one RetPercItem entry: four strings (CFEIteRetPerc, its code, description and additional
 * info), a short sequence and three decimals for rate, retained amount and amount subject to
 * retention. Objects reach XML or SOAP through the element-name attributes and reach JSON through
 * ToJSON, which emits all eight values under the same names. Each setter stores its value and then
 * calls SetDirty with the field's suffix name. Nothing here relates the three decimals to each
 * other, so each one is exactly what a caller or a deserializer assigned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG017Saida.Campos.ItensItem.RetPercItem")]
   [XmlType(TypeName="SDTDIG017Saida.Campos.ItensItem.RetPercItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem : GxUserType
   {
      /// <summary>
      /// Used by XmlSerializer. It fills the four strings with "", so such objects never hold null
      /// in them. The short and the decimals keep their C# default of 0.
      /// </summary>
      public SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretperc = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretperccodigo = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretpercdescricao = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretpercinfoadicional = "";
      }

      /// <summary>
      /// Stores the caller's context, then runs initialize, which sets the same four empty strings
      /// as the parameterless constructor.
      /// </summary>
      public SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The map is created lazily on first call and is static, so it is shared by all
         // instances. It stays empty here, so every key maps to null.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         // Passes true, but the overload below never reads the flag, so both calls produce
         // identical output.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // The fixed order here sets the order of the JSON members. Strings come first, then the
         // sequence, then the three decimals, each read through its getter.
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
      /// Unlike the amount fields, CFEIteRetPerc is a string. Its XML, SOAP and JSON name is
      /// CFEIteRetPerc.
      /// </summary>
      [SoapElement(ElementName="CFEIteRetPerc" )]
      [XmlElement(ElementName="CFEIteRetPerc"  )]
      public string gxTpr_Cfeiteretperc
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretperc ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretperc = value;
            SetDirty("Cfeiteretperc");
         }
      }

      [SoapElement(ElementName="CFEIteRetPercCodigo" )]
      [XmlElement(ElementName="CFEIteRetPercCodigo"  )]
      public string gxTpr_Cfeiteretperccodigo
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretperccodigo ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretperccodigo = value;
            SetDirty("Cfeiteretperccodigo");
         }
      }

      [SoapElement(ElementName="CFEIteRetPercDescricao" )]
      [XmlElement(ElementName="CFEIteRetPercDescricao"  )]
      public string gxTpr_Cfeiteretpercdescricao
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretpercdescricao ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretpercdescricao = value;
            SetDirty("Cfeiteretpercdescricao");
         }
      }

      [SoapElement(ElementName="CFEIteRetPercInfoAdicional" )]
      [XmlElement(ElementName="CFEIteRetPercInfoAdicional"  )]
      public string gxTpr_Cfeiteretpercinfoadicional
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretpercinfoadicional ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretpercinfoadicional = value;
            SetDirty("Cfeiteretpercinfoadicional");
         }
      }

      /// <summary>
      /// A short sequence that starts at 0 because no constructor or initialize assigns it.
      /// </summary>
      [SoapElement(ElementName="CFEIteRetPercSeq" )]
      [XmlElement(ElementName="CFEIteRetPercSeq"  )]
      public short gxTpr_Cfeiteretpercseq
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretpercseq ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretpercseq = value;
            SetDirty("Cfeiteretpercseq");
         }
      }

      /// <summary>
      /// A decimal, so a rate such as 0.035 is held exactly rather than as a binary fraction.
      /// </summary>
      [SoapElement(ElementName="CFEIteRetPercTaxa" )]
      [XmlElement(ElementName="CFEIteRetPercTaxa"  )]
      public decimal gxTpr_Cfeiteretperctaxa
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretperctaxa ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretperctaxa = value;
            SetDirty("Cfeiteretperctaxa");
         }
      }

      /// <summary>
      /// A stored value with no derivation. Setting the rate or the amount subject to retention
      /// does not update it, so callers must set it themselves.
      /// </summary>
      [SoapElement(ElementName="CFEIteRetPercValRetencao" )]
      [XmlElement(ElementName="CFEIteRetPercValRetencao"  )]
      public decimal gxTpr_Cfeiteretpercvalretencao
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretpercvalretencao ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretpercvalretencao = value;
            SetDirty("Cfeiteretpercvalretencao");
         }
      }

      /// <summary>
      /// Independent of the two decimals above. For example, setting 1000 here leaves
      /// CFEIteRetPercValRetencao at its previous value.
      /// </summary>
      [SoapElement(ElementName="CFEIteRetPercValSujRetencao" )]
      [XmlElement(ElementName="CFEIteRetPercValSujRetencao"  )]
      public decimal gxTpr_Cfeiteretpercvalsujretencao
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretpercvalsujretencao ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretpercvalsujretencao = value;
            SetDirty("Cfeiteretpercvalsujretencao");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the strings. The sequence and the three decimals keep any earlier values when
      /// this is called on a used object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretperc = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretperccodigo = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretpercdescricao = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretpercinfoadicional = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Private and static, so only JsonMap in this class creates or reads it.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretperc ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretperccodigo ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretpercdescricao ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretpercinfoadicional ;
      /// <summary>
      /// This field and the three decimals below have no initializer, so they read 0 until their
      /// setters run.
      /// </summary>
      protected short gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretpercseq ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretperctaxa ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretpercvalretencao ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem_Cfeiteretpercvalsujretencao ;
      #endregion
   }
}
