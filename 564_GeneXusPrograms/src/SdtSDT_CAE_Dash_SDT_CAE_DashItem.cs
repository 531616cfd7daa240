/*
 * Holds one dashboard row: two dates, an int count and three strings. XML and SOAP read them
 * through the gxTpr_ properties, and ToJSON writes them to JSON. Each date has two faces: a
 * DateTime property, marked XmlIgnore, that code uses and that calls SetDirty, and a string
 * _Nullable property that the serializer reads and writes. DateTime.MinValue is the shared marker
 * for no date: initialize sets it, the parameterless constructor gets it by default, and the
 * string face turns it into a nil element.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT_CAE_DashItem")]
   [XmlType(TypeName="SDT_CAE_DashItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_CAE_Dash_SDT_CAE_DashItem : GxUserType
   {
      /// <summary>
      /// Leaves both dates at default(DateTime), which equals DateTime.MinValue, so they read as no
      /// date exactly as they do after initialize.
      /// </summary>
      public SdtSDT_CAE_Dash_SDT_CAE_DashItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Cfetipodesc = "";
         gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Emprazsocial = "";
         gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Empruc = "";
      }

      public SdtSDT_CAE_Dash_SDT_CAE_DashItem( IGxContext context )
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
         // JSON dates go through DateTimeUtil.TToC2 on the DateTime value, which is a different
         // path from the XML string face, and no MinValue-to-null check is made here.
         AddObjectProperty("CAEDtaEnvMailLimite", DateTimeUtil.TToC2( gxTpr_Caedtaenvmaillimite), false);
         AddObjectProperty("CAEDtaVencimento", DateTimeUtil.TToC2( gxTpr_Caedtavencimento), false);
         AddObjectProperty("CAEQtdNroDisponiveis", gxTpr_Caeqtdnrodisponiveis, false);
         AddObjectProperty("CFETipoDesc", gxTpr_Cfetipodesc, false);
         AddObjectProperty("EmpRazSocial", gxTpr_Emprazsocial, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CAEDtaEnvMailLimite" )]
      [XmlElement(ElementName="CAEDtaEnvMailLimite" , IsNullable=true )]
      public string gxTpr_Caedtaenvmaillimite_Nullable
      {
         get {
            // MinValue becomes null, and with IsNullable=true XmlSerializer writes a nil element
            // instead of a date string. Any other value is formatted by GxDatetimeString.
            if ( gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Caedtaenvmaillimite == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Caedtaenvmaillimite).value ;
         }
         set {
            // Deserialization fills the field from the text through DateTimeUtil.CToT2 and makes
            // no SetDirty call, unlike the DateTime property.
            gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Caedtaenvmaillimite = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// XmlIgnore and SoapIgnore keep the serializer off this property, so each date appears only
      /// once, under the element name of its _Nullable twin.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Caedtaenvmaillimite
      {
         get {
            return gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Caedtaenvmaillimite ;
         }
         set {
            gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Caedtaenvmaillimite = value;
            SetDirty("Caedtaenvmaillimite");
         }
      }

      [SoapElement(ElementName="CAEDtaVencimento" )]
      [XmlElement(ElementName="CAEDtaVencimento" , IsNullable=true )]
      public string gxTpr_Caedtavencimento_Nullable
      {
         get {
            if ( gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Caedtavencimento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Caedtavencimento).value ;
         }
         set {
            gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Caedtavencimento = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Caedtavencimento
      {
         get {
            return gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Caedtavencimento ;
         }
         set {
            gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Caedtavencimento = value;
            SetDirty("Caedtavencimento");
         }
      }

      /// <summary>
      /// The count is held as an int, and its setter reports Caeqtdnrodisponiveis, the field
      /// suffix, to SetDirty rather than the element name.
      /// </summary>
      [SoapElement(ElementName="CAEQtdNroDisponiveis" )]
      [XmlElement(ElementName="CAEQtdNroDisponiveis"  )]
      public int gxTpr_Caeqtdnrodisponiveis
      {
         get {
            return gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Caeqtdnrodisponiveis ;
         }
         set {
            gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Caeqtdnrodisponiveis = value;
            SetDirty("Caeqtdnrodisponiveis");
         }
      }

      [SoapElement(ElementName="CFETipoDesc" )]
      [XmlElement(ElementName="CFETipoDesc"  )]
      public string gxTpr_Cfetipodesc
      {
         get {
            return gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Cfetipodesc ;
         }
         // The three string setters store null as given; only the constructors and initialize
         // guarantee empty text.
         set {
            gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Cfetipodesc = value;
            SetDirty("Cfetipodesc");
         }
      }

      [SoapElement(ElementName="EmpRazSocial" )]
      [XmlElement(ElementName="EmpRazSocial"  )]
      public string gxTpr_Emprazsocial
      {
         get {
            return gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Emprazsocial ;
         }
         set {
            gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Emprazsocial = value;
            SetDirty("Emprazsocial");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Empruc ;
         }
         set {
            gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Empruc = value;
            SetDirty("Empruc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // The _Nullable getters test for exactly MinValue, so changing this default would make
         // unset dates serialize as real dates.
         gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Caedtaenvmaillimite = DateTime.MinValue;
         gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Caedtavencimento = DateTime.MinValue;
         gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Cfetipodesc = "";
         gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Emprazsocial = "";
         gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// These two fields are the only state behind both faces of each date.
      /// </summary>
      protected DateTime gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Caedtaenvmaillimite ;
      protected DateTime gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Caedtavencimento ;
      protected int gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Caeqtdnrodisponiveis ;
      protected string gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Cfetipodesc ;
      protected string gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Emprazsocial ;
      protected string gxTv_SdtSDT_CAE_Dash_SDT_CAE_DashItem_Empruc ;
      #endregion
   }
}
