/*
 * Carries fourteen receptor values as a GxUserType. Eleven are strings, two are shorts
 * (RcpEmlArchivos and RcpTipoDocRecep) and one is an int (RcpCP). XmlSerializer and SOAP read
 * every member through its element attribute, and ToJSON writes all fourteen under the same names.
 * Both constructors give the eleven strings "" and leave the three numbers at zero. Each setter
 * stores the value and then calls SetDirty with the lower-case member name. The constructors write
 * fields directly, so the defaults never go through SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.CFEItem.Receptor")]
   [XmlType(TypeName="SDTEnvioCFE.CFEItem.Receptor" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_CFEItem_Receptor : GxUserType
   {
      /// <summary>
      /// XmlSerializer builds instances through this constructor and keeps these values for absent
      /// elements. For example, a document without RcpCorreoRecep yields "" rather than null. The
      /// list must match initialize.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_Receptor( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpciudadrecep = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpcodpaisrecep = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpcorreorecep = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdeptorecep = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdirpaisrecep = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdirrecep = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdocrecep = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdstentregarecep = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpinfadirecep = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcprznsocrecep = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcptipodocdscrecep = "";
      }

      /// <summary>
      /// Stores the context on the inherited field, then calls initialize for the string defaults.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_Receptor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            // mapper is static, so the table made here on first use is shared by every instance.
            mapper = new Hashtable();
         }
         // Nothing in the class adds to the table, so every key maps to null, and a null key
         // throws ArgumentNullException.
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // The fourteen keys go out in case-insensitive alphabetical order, so RcpCP follows
         // RcpCorreoRecep because "co" sorts before "cp". Each key equals its XmlElement name.
         AddObjectProperty("RcpCiudadRecep", gxTpr_Rcpciudadrecep, false);
         AddObjectProperty("RcpCodPaisRecep", gxTpr_Rcpcodpaisrecep, false);
         AddObjectProperty("RcpCorreoRecep", gxTpr_Rcpcorreorecep, false);
         AddObjectProperty("RcpCP", gxTpr_Rcpcp, false);
         AddObjectProperty("RcpDeptoRecep", gxTpr_Rcpdeptorecep, false);
         AddObjectProperty("RcpDirPaisRecep", gxTpr_Rcpdirpaisrecep, false);
         AddObjectProperty("RcpDirRecep", gxTpr_Rcpdirrecep, false);
         AddObjectProperty("RcpDocRecep", gxTpr_Rcpdocrecep, false);
         AddObjectProperty("RcpDstEntregaRecep", gxTpr_Rcpdstentregarecep, false);
         AddObjectProperty("RcpEmlArchivos", gxTpr_Rcpemlarchivos, false);
         AddObjectProperty("RcpInfAdiRecep", gxTpr_Rcpinfadirecep, false);
         AddObjectProperty("RcpRznSocRecep", gxTpr_Rcprznsocrecep, false);
         AddObjectProperty("RcpTipoDocDscRecep", gxTpr_Rcptipodocdscrecep, false);
         AddObjectProperty("RcpTipoDocRecep", gxTpr_Rcptipodocrecep, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RcpCiudadRecep" )]
      [XmlElement(ElementName="RcpCiudadRecep"  )]
      public string gxTpr_Rcpciudadrecep
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpciudadrecep ;
         }
         set {
            // The setter performs no checks, so a null string is stored as given and replaces the
            // "" default.
            gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpciudadrecep = value;
            SetDirty("Rcpciudadrecep");
         }
      }

      [SoapElement(ElementName="RcpCodPaisRecep" )]
      [XmlElement(ElementName="RcpCodPaisRecep"  )]
      public string gxTpr_Rcpcodpaisrecep
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpcodpaisrecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpcodpaisrecep = value;
            SetDirty("Rcpcodpaisrecep");
         }
      }

      [SoapElement(ElementName="RcpCorreoRecep" )]
      [XmlElement(ElementName="RcpCorreoRecep"  )]
      public string gxTpr_Rcpcorreorecep
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpcorreorecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpcorreorecep = value;
            SetDirty("Rcpcorreorecep");
         }
      }

      /// <summary>
      /// RcpCP is the only int member and holds up to 2147483647, while the short members stop at
      /// 32767.
      /// </summary>
      [SoapElement(ElementName="RcpCP" )]
      [XmlElement(ElementName="RcpCP"  )]
      public int gxTpr_Rcpcp
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpcp ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpcp = value;
            // SetDirty receives Rcpcp, the member name in lower case, not the element name RcpCP.
            SetDirty("Rcpcp");
         }
      }

      [SoapElement(ElementName="RcpDeptoRecep" )]
      [XmlElement(ElementName="RcpDeptoRecep"  )]
      public string gxTpr_Rcpdeptorecep
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdeptorecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdeptorecep = value;
            SetDirty("Rcpdeptorecep");
         }
      }

      [SoapElement(ElementName="RcpDirPaisRecep" )]
      [XmlElement(ElementName="RcpDirPaisRecep"  )]
      public string gxTpr_Rcpdirpaisrecep
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdirpaisrecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdirpaisrecep = value;
            SetDirty("Rcpdirpaisrecep");
         }
      }

      [SoapElement(ElementName="RcpDirRecep" )]
      [XmlElement(ElementName="RcpDirRecep"  )]
      public string gxTpr_Rcpdirrecep
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdirrecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdirrecep = value;
            SetDirty("Rcpdirrecep");
         }
      }

      [SoapElement(ElementName="RcpDocRecep" )]
      [XmlElement(ElementName="RcpDocRecep"  )]
      public string gxTpr_Rcpdocrecep
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdocrecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdocrecep = value;
            SetDirty("Rcpdocrecep");
         }
      }

      [SoapElement(ElementName="RcpDstEntregaRecep" )]
      [XmlElement(ElementName="RcpDstEntregaRecep"  )]
      public string gxTpr_Rcpdstentregarecep
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdstentregarecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdstentregarecep = value;
            SetDirty("Rcpdstentregarecep");
         }
      }

      /// <summary>
      /// As a short, RcpEmlArchivos accepts -32768 to 32767, and it starts at zero.
      /// </summary>
      [SoapElement(ElementName="RcpEmlArchivos" )]
      [XmlElement(ElementName="RcpEmlArchivos"  )]
      public short gxTpr_Rcpemlarchivos
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpemlarchivos ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpemlarchivos = value;
            SetDirty("Rcpemlarchivos");
         }
      }

      [SoapElement(ElementName="RcpInfAdiRecep" )]
      [XmlElement(ElementName="RcpInfAdiRecep"  )]
      public string gxTpr_Rcpinfadirecep
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpinfadirecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpinfadirecep = value;
            SetDirty("Rcpinfadirecep");
         }
      }

      [SoapElement(ElementName="RcpRznSocRecep" )]
      [XmlElement(ElementName="RcpRznSocRecep"  )]
      public string gxTpr_Rcprznsocrecep
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcprznsocrecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcprznsocrecep = value;
            SetDirty("Rcprznsocrecep");
         }
      }

      [SoapElement(ElementName="RcpTipoDocDscRecep" )]
      [XmlElement(ElementName="RcpTipoDocDscRecep"  )]
      public string gxTpr_Rcptipodocdscrecep
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcptipodocdscrecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcptipodocdscrecep = value;
            SetDirty("Rcptipodocdscrecep");
         }
      }

      /// <summary>
      /// RcpTipoDocRecep is a short, while RcpTipoDocDscRecep is a string. Both are written to
      /// JSON, one after the other.
      /// </summary>
      [SoapElement(ElementName="RcpTipoDocRecep" )]
      [XmlElement(ElementName="RcpTipoDocRecep"  )]
      public short gxTpr_Rcptipodocrecep
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcptipodocrecep ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcptipodocrecep = value;
            SetDirty("Rcptipodocrecep");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets only the eleven strings. RcpCP, RcpEmlArchivos and RcpTipoDocRecep are not touched,
      /// so calling this on an instance already in use leaves those three as they were.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpciudadrecep = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpcodpaisrecep = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpcorreorecep = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdeptorecep = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdirpaisrecep = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdirrecep = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdocrecep = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdstentregarecep = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpinfadirecep = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcprznsocrecep = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcptipodocdscrecep = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpciudadrecep ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpcodpaisrecep ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpcorreorecep ;
      /// <summary>
      /// This is an int rather than a short, the only such member, and it starts at zero.
      /// </summary>
      protected int gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpcp ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdeptorecep ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdirpaisrecep ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdirrecep ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdocrecep ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpdstentregarecep ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpemlarchivos ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcpinfadirecep ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcprznsocrecep ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcptipodocdscrecep ;
      /// <summary>
      /// This short, like RcpEmlArchivos, starts at the language default of zero because no
      /// constructor assigns it.
      /// </summary>
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Receptor_Rcptipodocrecep ;
      #endregion
   }
}
