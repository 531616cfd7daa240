/*
 * Holds the Dados part of SDTDIG002Entrada. It has numeric and string CFE fields, an
 * Inicfedatemiss and a Fimcfedatemiss date, and an optional nested SdtSDTDIG006Entrada. Every
 * DateTime, numeric and string setter calls SetDirty with the field's name. The dates follow a
 * two-view pattern: a DateTime property for code and a nullable string for XML, with
 * DateTime.MinValue read as "no date". The nested object is created lazily with this instance's
 * context. ToJSON writes every scalar field and includes the nested object only when its field is
 * already set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG002Entrada.Dados")]
   [XmlType(TypeName="SDTDIG002Entrada.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG002Entrada_Dados : GxUserType
   {
      /// <summary>
      /// Only the four strings need explicit values so that they never read as null. The int and
      /// short fields default to 0, and both dates default to default(DateTime), which equals
      /// DateTime.MinValue.
      /// </summary>
      public SdtSDTDIG002Entrada_Dados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG002Entrada_Dados_Cfercprazsocial = "";
         gxTv_SdtSDTDIG002Entrada_Dados_Cfeserie = "";
         gxTv_SdtSDTDIG002Entrada_Dados_Digcfeserie = "";
         gxTv_SdtSDTDIG002Entrada_Dados_Orgiemcomprovante = "";
      }

      /// <summary>
      /// The context has to be set before the lazy SDTDIG006Entrada getter runs, because that
      /// getter passes it to the new object.
      /// </summary>
      public SdtSDTDIG002Entrada_Dados( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The private static Hashtable is never filled, so every lookup returns null. A null
      /// argument throws ArgumentNullException.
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
         // Properties are written in this fixed order. The numeric fields are written even when
         // they are 0, and the strings even when they are "".
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFERcpRazSocial", gxTpr_Cfercprazsocial, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("Digcfenumero", gxTpr_Digcfenumero, false);
         AddObjectProperty("Digcfeserie", gxTpr_Digcfeserie, false);
         AddObjectProperty("Digcfetipo", gxTpr_Digcfetipo, false);
         // Both dates go through DateTimeUtil.TToC2 and are written even at DateTime.MinValue,
         // whereas the XML form writes nil for that value.
         AddObjectProperty("Fimcfedatemiss", DateTimeUtil.TToC2( gxTpr_Fimcfedatemiss), false);
         AddObjectProperty("Inicfedatemiss", DateTimeUtil.TToC2( gxTpr_Inicfedatemiss), false);
         AddObjectProperty("Orgiemcomprovante", gxTpr_Orgiemcomprovante, false);
         // Checking the field rather than the property keeps serialization from creating an empty
         // nested object.
         if ( gxTv_SdtSDTDIG002Entrada_Dados_Sdtdig006entrada != null )
         {
            AddObjectProperty("SDTDIG006Entrada", gxTv_SdtSDTDIG002Entrada_Dados_Sdtdig006entrada, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTDIG002Entrada_Dados_Cfenumero ;
         }
         set {
            gxTv_SdtSDTDIG002Entrada_Dados_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFERcpRazSocial" )]
      [XmlElement(ElementName="CFERcpRazSocial"  )]
      public string gxTpr_Cfercprazsocial
      {
         get {
            return gxTv_SdtSDTDIG002Entrada_Dados_Cfercprazsocial ;
         }
         set {
            gxTv_SdtSDTDIG002Entrada_Dados_Cfercprazsocial = value;
            SetDirty("Cfercprazsocial");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDIG002Entrada_Dados_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDIG002Entrada_Dados_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTDIG002Entrada_Dados_Cfestatus ;
         }
         set {
            gxTv_SdtSDTDIG002Entrada_Dados_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTDIG002Entrada_Dados_Cfetipo ;
         }
         set {
            gxTv_SdtSDTDIG002Entrada_Dados_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="Digcfenumero" )]
      [XmlElement(ElementName="Digcfenumero"  )]
      public int gxTpr_Digcfenumero
      {
         get {
            return gxTv_SdtSDTDIG002Entrada_Dados_Digcfenumero ;
         }
         set {
            gxTv_SdtSDTDIG002Entrada_Dados_Digcfenumero = value;
            SetDirty("Digcfenumero");
         }
      }

      [SoapElement(ElementName="Digcfeserie" )]
      [XmlElement(ElementName="Digcfeserie"  )]
      public string gxTpr_Digcfeserie
      {
         get {
            return gxTv_SdtSDTDIG002Entrada_Dados_Digcfeserie ;
         }
         set {
            gxTv_SdtSDTDIG002Entrada_Dados_Digcfeserie = value;
            SetDirty("Digcfeserie");
         }
      }

      [SoapElement(ElementName="Digcfetipo" )]
      [XmlElement(ElementName="Digcfetipo"  )]
      public short gxTpr_Digcfetipo
      {
         get {
            return gxTv_SdtSDTDIG002Entrada_Dados_Digcfetipo ;
         }
         set {
            gxTv_SdtSDTDIG002Entrada_Dados_Digcfetipo = value;
            SetDirty("Digcfetipo");
         }
      }

      [SoapElement(ElementName="Fimcfedatemiss" )]
      [XmlElement(ElementName="Fimcfedatemiss" , IsNullable=true )]
      public string gxTpr_Fimcfedatemiss_Nullable
      {
         get {
            // For example, after initialize this field is MinValue, so the getter returns null and
            // XML writes Fimcfedatemiss as nil. A date that was set goes out as GxDatetimeString
            // text.
            if ( gxTv_SdtSDTDIG002Entrada_Dados_Fimcfedatemiss == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDIG002Entrada_Dados_Fimcfedatemiss).value ;
         }
         set {
            // Stores the CToT2 conversion directly, without calling SetDirty. Only the DateTime
            // setter marks "Fimcfedatemiss".
            gxTv_SdtSDTDIG002Entrada_Dados_Fimcfedatemiss = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fimcfedatemiss
      {
         get {
            return gxTv_SdtSDTDIG002Entrada_Dados_Fimcfedatemiss ;
         }
         set {
            gxTv_SdtSDTDIG002Entrada_Dados_Fimcfedatemiss = value;
            SetDirty("Fimcfedatemiss");
         }
      }

      [SoapElement(ElementName="Inicfedatemiss" )]
      [XmlElement(ElementName="Inicfedatemiss" , IsNullable=true )]
      public string gxTpr_Inicfedatemiss_Nullable
      {
         get {
            // Uses the same MinValue-to-null rule. Nothing here checks that Inicfedatemiss comes
            // before Fimcfedatemiss.
            if ( gxTv_SdtSDTDIG002Entrada_Dados_Inicfedatemiss == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDIG002Entrada_Dados_Inicfedatemiss).value ;
         }
         set {
            gxTv_SdtSDTDIG002Entrada_Dados_Inicfedatemiss = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Inicfedatemiss
      {
         get {
            return gxTv_SdtSDTDIG002Entrada_Dados_Inicfedatemiss ;
         }
         set {
            gxTv_SdtSDTDIG002Entrada_Dados_Inicfedatemiss = value;
            SetDirty("Inicfedatemiss");
         }
      }

      [SoapElement(ElementName="Orgiemcomprovante" )]
      [XmlElement(ElementName="Orgiemcomprovante"  )]
      public string gxTpr_Orgiemcomprovante
      {
         get {
            return gxTv_SdtSDTDIG002Entrada_Dados_Orgiemcomprovante ;
         }
         set {
            gxTv_SdtSDTDIG002Entrada_Dados_Orgiemcomprovante = value;
            SetDirty("Orgiemcomprovante");
         }
      }

      [SoapElement(ElementName="SDTDIG006Entrada" )]
      [XmlElement(ElementName="SDTDIG006Entrada"  )]
      public SdtSDTDIG006Entrada gxTpr_Sdtdig006entrada
      {
         // Never returns null. A new SdtSDTDIG006Entrada is built with this context whenever the
         // field is empty, including after null was assigned. Reading it also makes ToJSON include
         // it from then on.
         get {
            if ( gxTv_SdtSDTDIG002Entrada_Dados_Sdtdig006entrada == null )
            {
               gxTv_SdtSDTDIG002Entrada_Dados_Sdtdig006entrada = new SdtSDTDIG006Entrada(context);
            }
            return gxTv_SdtSDTDIG002Entrada_Dados_Sdtdig006entrada ;
         }
         set {
            gxTv_SdtSDTDIG002Entrada_Dados_Sdtdig006entrada = value;
            SetDirty("Sdtdig006entrada");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the strings and dates. The numeric fields keep their current values, and the
      /// nested SdtSDTDIG006Entrada is not touched.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG002Entrada_Dados_Cfercprazsocial = "";
         gxTv_SdtSDTDIG002Entrada_Dados_Cfeserie = "";
         gxTv_SdtSDTDIG002Entrada_Dados_Digcfeserie = "";
         gxTv_SdtSDTDIG002Entrada_Dados_Fimcfedatemiss = DateTime.MinValue;
         gxTv_SdtSDTDIG002Entrada_Dados_Inicfedatemiss = DateTime.MinValue;
         gxTv_SdtSDTDIG002Entrada_Dados_Orgiemcomprovante = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTDIG002Entrada_Dados_Cfenumero ;
      protected string gxTv_SdtSDTDIG002Entrada_Dados_Cfercprazsocial ;
      protected string gxTv_SdtSDTDIG002Entrada_Dados_Cfeserie ;
      protected short gxTv_SdtSDTDIG002Entrada_Dados_Cfestatus ;
      protected short gxTv_SdtSDTDIG002Entrada_Dados_Cfetipo ;
      protected int gxTv_SdtSDTDIG002Entrada_Dados_Digcfenumero ;
      protected string gxTv_SdtSDTDIG002Entrada_Dados_Digcfeserie ;
      protected short gxTv_SdtSDTDIG002Entrada_Dados_Digcfetipo ;
      protected DateTime gxTv_SdtSDTDIG002Entrada_Dados_Fimcfedatemiss ;
      protected DateTime gxTv_SdtSDTDIG002Entrada_Dados_Inicfedatemiss ;
      protected string gxTv_SdtSDTDIG002Entrada_Dados_Orgiemcomprovante ;
      protected SdtSDTDIG006Entrada gxTv_SdtSDTDIG002Entrada_Dados_Sdtdig006entrada=null ;
      #endregion
   }
}
