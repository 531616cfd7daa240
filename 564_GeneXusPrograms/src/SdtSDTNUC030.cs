/*
 * Carries one flat record of twenty-five values (eleven strings, eight longs, four shorts, one int
 * and one bool) for XML, SOAP and JSON exchange. Each value lives in a protected field behind a
 * property whose setter stores the value and then calls SetDirty with a fixed name. XmlSerializer
 * reads and writes through these properties under the element names in their attributes. ToJSON
 * walks the same getters in alphabetical order of element name and passes each value to
 * AddObjectProperty. No call order applies beyond construction: either constructor leaves every
 * string empty and every number and the flag at their defaults.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XmlType with an empty Namespace writes the SDTNUC030 element and its children without a
   /// namespace. XmlSerializerFormat has WCF use XmlSerializer, so the element names below are what
   /// goes on the wire.
   /// </summary>
   [XmlRoot(ElementName="SDTNUC030")]
   [XmlType(TypeName="SDTNUC030" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTNUC030 : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor. It sets the eleven strings to empty, while the numbers
      /// stay at zero and the bool at false by default.
      /// </summary>
      public SdtSDTNUC030( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTNUC030_Wlbappdominio = "";
         gxTv_SdtSDTNUC030_Wlbcabcorlinha = "";
         gxTv_SdtSDTNUC030_Wlbcabcortexto = "";
         gxTv_SdtSDTNUC030_Wlbchaveparceiro = "";
         gxTv_SdtSDTNUC030_Wlbdireccion = "";
         gxTv_SdtSDTNUC030_Wlbmenucornormal = "";
         gxTv_SdtSDTNUC030_Wlbmenucorselecionado = "";
         gxTv_SdtSDTNUC030_Wlbmenucorsobre = "";
         gxTv_SdtSDTNUC030_Wlbmenucortxtnormal = "";
         gxTv_SdtSDTNUC030_Wlbmenucortxtselecionado = "";
         gxTv_SdtSDTNUC030_Wlbstatus = "";
      }

      /// <summary>
      /// Stores the context before initialize, which applies the same string defaults, so both
      /// constructors produce equal field values.
      /// </summary>
      public SdtSDTNUC030( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Nothing in this class ever adds to the private static mapper, so the lookup returns null
      /// for every key; for example, JsonMap("WLbCodigo") yields null. The table is created once on
      /// the first call and shared by every instance.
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
      /// Emits all twenty-five values in alphabetical order of key, passing numbers and the bool as
      /// typed values rather than text. Each key matches the XmlElement name of its property, so
      /// JSON and XML use the same names.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("WLbAppDominio", gxTpr_Wlbappdominio, false);
         AddObjectProperty("WLbCabCorLinha", gxTpr_Wlbcabcorlinha, false);
         AddObjectProperty("WLbCabCorTexto", gxTpr_Wlbcabcortexto, false);
         AddObjectProperty("WLbCabRepCodigo", gxTpr_Wlbcabrepcodigo, false);
         AddObjectProperty("WLbCabRepTipo", gxTpr_Wlbcabreptipo, false);
         AddObjectProperty("WLbChaveParceiro", gxTpr_Wlbchaveparceiro, false);
         AddObjectProperty("WLbCodigo", gxTpr_Wlbcodigo, false);
         AddObjectProperty("WLbDireccion", gxTpr_Wlbdireccion, false);
         AddObjectProperty("WLbIconRepCodigo", gxTpr_Wlbiconrepcodigo, false);
         AddObjectProperty("WLbIconRepTipo", gxTpr_Wlbiconreptipo, false);
         AddObjectProperty("WLbLogoRepCodigo", gxTpr_Wlblogorepcodigo, false);
         AddObjectProperty("WLbLogoRepTipo", gxTpr_Wlblogoreptipo, false);
         AddObjectProperty("WLbMenuCorNormal", gxTpr_Wlbmenucornormal, false);
         AddObjectProperty("WLbMenuCorSelecionado", gxTpr_Wlbmenucorselecionado, false);
         AddObjectProperty("WLbMenuCorSobre", gxTpr_Wlbmenucorsobre, false);
         AddObjectProperty("WLbMenuCorTxtNormal", gxTpr_Wlbmenucortxtnormal, false);
         AddObjectProperty("WLbMenuCorTxtSelecionado", gxTpr_Wlbmenucortxtselecionado, false);
         AddObjectProperty("WLbPorta", gxTpr_Wlbporta, false);
         AddObjectProperty("WLbProtocolo", gxTpr_Wlbprotocolo, false);
         AddObjectProperty("WLbStatus", gxTpr_Wlbstatus, false);
         AddObjectProperty("WLbWebCabRepCodigo", gxTpr_Wlbwebcabrepcodigo, false);
         AddObjectProperty("WLbWebCodigo", gxTpr_Wlbwebcodigo, false);
         AddObjectProperty("WLbWebIconRepCodigo", gxTpr_Wlbwebiconrepcodigo, false);
         AddObjectProperty("WLbWebLogoRepCodigo", gxTpr_Wlbweblogorepcodigo, false);
         AddObjectProperty("WLbWebSincronizar", gxTpr_Wlbwebsincronizar, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Like every property here, the setter stores the value first and then calls SetDirty with
      /// the field suffix. The name passed is therefore Wlbappdominio, not the element name
      /// WLbAppDominio.
      /// </summary>
      [SoapElement(ElementName="WLbAppDominio" )]
      [XmlElement(ElementName="WLbAppDominio"  )]
      public string gxTpr_Wlbappdominio
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbappdominio ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbappdominio = value;
            SetDirty("Wlbappdominio");
         }
      }

      /// <summary>
      /// The WLbCab and WLbMenu color strings are stored exactly as given, with no formatting
      /// applied, and serialized as plain text.
      /// </summary>
      [SoapElement(ElementName="WLbCabCorLinha" )]
      [XmlElement(ElementName="WLbCabCorLinha"  )]
      public string gxTpr_Wlbcabcorlinha
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbcabcorlinha ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbcabcorlinha = value;
            SetDirty("Wlbcabcorlinha");
         }
      }

      [SoapElement(ElementName="WLbCabCorTexto" )]
      [XmlElement(ElementName="WLbCabCorTexto"  )]
      public string gxTpr_Wlbcabcortexto
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbcabcortexto ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbcabcortexto = value;
            SetDirty("Wlbcabcortexto");
         }
      }

      /// <summary>
      /// A long, as are the other RepCodigo and Codigo values; it reads 0 until a value is
      /// assigned.
      /// </summary>
      [SoapElement(ElementName="WLbCabRepCodigo" )]
      [XmlElement(ElementName="WLbCabRepCodigo"  )]
      public long gxTpr_Wlbcabrepcodigo
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbcabrepcodigo ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbcabrepcodigo = value;
            SetDirty("Wlbcabrepcodigo");
         }
      }

      /// <summary>
      /// A short that sits by name beside WLbCabRepCodigo; the same long and short pairing repeats
      /// for Icon and Logo. A short cannot hold values outside -32768 to 32767.
      /// </summary>
      [SoapElement(ElementName="WLbCabRepTipo" )]
      [XmlElement(ElementName="WLbCabRepTipo"  )]
      public short gxTpr_Wlbcabreptipo
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbcabreptipo ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbcabreptipo = value;
            SetDirty("Wlbcabreptipo");
         }
      }

      [SoapElement(ElementName="WLbChaveParceiro" )]
      [XmlElement(ElementName="WLbChaveParceiro"  )]
      public string gxTpr_Wlbchaveparceiro
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbchaveparceiro ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbchaveparceiro = value;
            SetDirty("Wlbchaveparceiro");
         }
      }

      /// <summary>
      /// Stored as a long, so values up to 9223372036854775807 fit. Unlike the string fields it has
      /// no empty state, only zero.
      /// </summary>
      [SoapElement(ElementName="WLbCodigo" )]
      [XmlElement(ElementName="WLbCodigo"  )]
      public long gxTpr_Wlbcodigo
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbcodigo ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbcodigo = value;
            SetDirty("Wlbcodigo");
         }
      }

      [SoapElement(ElementName="WLbDireccion" )]
      [XmlElement(ElementName="WLbDireccion"  )]
      public string gxTpr_Wlbdireccion
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbdireccion ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbdireccion = value;
            SetDirty("Wlbdireccion");
         }
      }

      [SoapElement(ElementName="WLbIconRepCodigo" )]
      [XmlElement(ElementName="WLbIconRepCodigo"  )]
      public long gxTpr_Wlbiconrepcodigo
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbiconrepcodigo ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbiconrepcodigo = value;
            SetDirty("Wlbiconrepcodigo");
         }
      }

      [SoapElement(ElementName="WLbIconRepTipo" )]
      [XmlElement(ElementName="WLbIconRepTipo"  )]
      public short gxTpr_Wlbiconreptipo
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbiconreptipo ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbiconreptipo = value;
            SetDirty("Wlbiconreptipo");
         }
      }

      [SoapElement(ElementName="WLbLogoRepCodigo" )]
      [XmlElement(ElementName="WLbLogoRepCodigo"  )]
      public long gxTpr_Wlblogorepcodigo
      {
         get {
            return gxTv_SdtSDTNUC030_Wlblogorepcodigo ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlblogorepcodigo = value;
            SetDirty("Wlblogorepcodigo");
         }
      }

      [SoapElement(ElementName="WLbLogoRepTipo" )]
      [XmlElement(ElementName="WLbLogoRepTipo"  )]
      public short gxTpr_Wlblogoreptipo
      {
         get {
            return gxTv_SdtSDTNUC030_Wlblogoreptipo ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlblogoreptipo = value;
            SetDirty("Wlblogoreptipo");
         }
      }

      /// <summary>
      /// The five WLbMenuCor strings start empty from either constructor and stay empty until a
      /// caller or the serializer assigns them.
      /// </summary>
      [SoapElement(ElementName="WLbMenuCorNormal" )]
      [XmlElement(ElementName="WLbMenuCorNormal"  )]
      public string gxTpr_Wlbmenucornormal
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbmenucornormal ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbmenucornormal = value;
            SetDirty("Wlbmenucornormal");
         }
      }

      [SoapElement(ElementName="WLbMenuCorSelecionado" )]
      [XmlElement(ElementName="WLbMenuCorSelecionado"  )]
      public string gxTpr_Wlbmenucorselecionado
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbmenucorselecionado ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbmenucorselecionado = value;
            SetDirty("Wlbmenucorselecionado");
         }
      }

      [SoapElement(ElementName="WLbMenuCorSobre" )]
      [XmlElement(ElementName="WLbMenuCorSobre"  )]
      public string gxTpr_Wlbmenucorsobre
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbmenucorsobre ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbmenucorsobre = value;
            SetDirty("Wlbmenucorsobre");
         }
      }

      [SoapElement(ElementName="WLbMenuCorTxtNormal" )]
      [XmlElement(ElementName="WLbMenuCorTxtNormal"  )]
      public string gxTpr_Wlbmenucortxtnormal
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbmenucortxtnormal ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbmenucortxtnormal = value;
            SetDirty("Wlbmenucortxtnormal");
         }
      }

      [SoapElement(ElementName="WLbMenuCorTxtSelecionado" )]
      [XmlElement(ElementName="WLbMenuCorTxtSelecionado"  )]
      public string gxTpr_Wlbmenucortxtselecionado
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbmenucortxtselecionado ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbmenucortxtselecionado = value;
            SetDirty("Wlbmenucortxtselecionado");
         }
      }

      /// <summary>
      /// The only int in the record, so it holds values from -2147483648 to 2147483647 and reads 0
      /// until set.
      /// </summary>
      [SoapElement(ElementName="WLbPorta" )]
      [XmlElement(ElementName="WLbPorta"  )]
      public int gxTpr_Wlbporta
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbporta ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbporta = value;
            SetDirty("Wlbporta");
         }
      }

      /// <summary>
      /// Stored as a short like the three RepTipo values, so its range is -32768 to 32767 and it
      /// reads 0 until set.
      /// </summary>
      [SoapElement(ElementName="WLbProtocolo" )]
      [XmlElement(ElementName="WLbProtocolo"  )]
      public short gxTpr_Wlbprotocolo
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbprotocolo ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbprotocolo = value;
            SetDirty("Wlbprotocolo");
         }
      }

      /// <summary>
      /// WLbStatus is held as text and starts empty, unlike the numeric fields, which start at
      /// zero.
      /// </summary>
      [SoapElement(ElementName="WLbStatus" )]
      [XmlElement(ElementName="WLbStatus"  )]
      public string gxTpr_Wlbstatus
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbstatus ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbstatus = value;
            SetDirty("Wlbstatus");
         }
      }

      /// <summary>
      /// The four WLbWeb long values share name parts with WLbCodigo and the Cab, Icon and Logo
      /// RepCodigo values but are stored in separate fields, so setting one never changes the
      /// other.
      /// </summary>
      [SoapElement(ElementName="WLbWebCabRepCodigo" )]
      [XmlElement(ElementName="WLbWebCabRepCodigo"  )]
      public long gxTpr_Wlbwebcabrepcodigo
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbwebcabrepcodigo ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbwebcabrepcodigo = value;
            SetDirty("Wlbwebcabrepcodigo");
         }
      }

      [SoapElement(ElementName="WLbWebCodigo" )]
      [XmlElement(ElementName="WLbWebCodigo"  )]
      public long gxTpr_Wlbwebcodigo
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbwebcodigo ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbwebcodigo = value;
            SetDirty("Wlbwebcodigo");
         }
      }

      [SoapElement(ElementName="WLbWebIconRepCodigo" )]
      [XmlElement(ElementName="WLbWebIconRepCodigo"  )]
      public long gxTpr_Wlbwebiconrepcodigo
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbwebiconrepcodigo ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbwebiconrepcodigo = value;
            SetDirty("Wlbwebiconrepcodigo");
         }
      }

      [SoapElement(ElementName="WLbWebLogoRepCodigo" )]
      [XmlElement(ElementName="WLbWebLogoRepCodigo"  )]
      public long gxTpr_Wlbweblogorepcodigo
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbweblogorepcodigo ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbweblogorepcodigo = value;
            SetDirty("Wlbweblogorepcodigo");
         }
      }

      /// <summary>
      /// The only bool. It starts false because no constructor or initialize assigns it, and
      /// XmlSerializer writes it as true or false.
      /// </summary>
      [SoapElement(ElementName="WLbWebSincronizar" )]
      [XmlElement(ElementName="WLbWebSincronizar"  )]
      public bool gxTpr_Wlbwebsincronizar
      {
         get {
            return gxTv_SdtSDTNUC030_Wlbwebsincronizar ;
         }
         set {
            gxTv_SdtSDTNUC030_Wlbwebsincronizar = value;
            SetDirty("Wlbwebsincronizar");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets just the eleven strings. The long, short, int and bool fields keep their current
      /// values, so calling this on a filled object does not clear them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTNUC030_Wlbappdominio = "";
         gxTv_SdtSDTNUC030_Wlbcabcorlinha = "";
         gxTv_SdtSDTNUC030_Wlbcabcortexto = "";
         gxTv_SdtSDTNUC030_Wlbchaveparceiro = "";
         gxTv_SdtSDTNUC030_Wlbdireccion = "";
         gxTv_SdtSDTNUC030_Wlbmenucornormal = "";
         gxTv_SdtSDTNUC030_Wlbmenucorselecionado = "";
         gxTv_SdtSDTNUC030_Wlbmenucorsobre = "";
         gxTv_SdtSDTNUC030_Wlbmenucortxtnormal = "";
         gxTv_SdtSDTNUC030_Wlbmenucortxtselecionado = "";
         gxTv_SdtSDTNUC030_Wlbstatus = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table per class, shared by all instances and created lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The fields are protected, so subclasses can write them directly and so skip the SetDirty
      /// call that each property setter makes.
      /// </summary>
      protected string gxTv_SdtSDTNUC030_Wlbappdominio ;
      protected string gxTv_SdtSDTNUC030_Wlbcabcorlinha ;
      protected string gxTv_SdtSDTNUC030_Wlbcabcortexto ;
      protected long gxTv_SdtSDTNUC030_Wlbcabrepcodigo ;
      protected short gxTv_SdtSDTNUC030_Wlbcabreptipo ;
      protected string gxTv_SdtSDTNUC030_Wlbchaveparceiro ;
      protected long gxTv_SdtSDTNUC030_Wlbcodigo ;
      protected string gxTv_SdtSDTNUC030_Wlbdireccion ;
      protected long gxTv_SdtSDTNUC030_Wlbiconrepcodigo ;
      protected short gxTv_SdtSDTNUC030_Wlbiconreptipo ;
      protected long gxTv_SdtSDTNUC030_Wlblogorepcodigo ;
      protected short gxTv_SdtSDTNUC030_Wlblogoreptipo ;
      protected string gxTv_SdtSDTNUC030_Wlbmenucornormal ;
      protected string gxTv_SdtSDTNUC030_Wlbmenucorselecionado ;
      protected string gxTv_SdtSDTNUC030_Wlbmenucorsobre ;
      protected string gxTv_SdtSDTNUC030_Wlbmenucortxtnormal ;
      protected string gxTv_SdtSDTNUC030_Wlbmenucortxtselecionado ;
      protected int gxTv_SdtSDTNUC030_Wlbporta ;
      protected short gxTv_SdtSDTNUC030_Wlbprotocolo ;
      protected string gxTv_SdtSDTNUC030_Wlbstatus ;
      protected long gxTv_SdtSDTNUC030_Wlbwebcabrepcodigo ;
      protected long gxTv_SdtSDTNUC030_Wlbwebcodigo ;
      protected long gxTv_SdtSDTNUC030_Wlbwebiconrepcodigo ;
      protected long gxTv_SdtSDTNUC030_Wlbweblogorepcodigo ;
      protected bool gxTv_SdtSDTNUC030_Wlbwebsincronizar ;
      #endregion
   }
}
