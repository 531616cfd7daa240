/*
 * Holds one entry of the Receptores list as twelve string fields and two decimal fields, each
 * behind a gxTpr_ property whose setter stores the value and then passes a field name to SetDirty.
 * Both constructors leave every string as "" rather than null, and the decimals keep their default
 * of 0, so a fresh item serializes with empty values instead of missing ones. ToJSON writes all
 * fourteen properties unconditionally, in alphabetical key order when case is ignored. The JSON
 * keys, XmlElement names and SoapElement names are identical strings. The names passed to SetDirty
 * use different capitals from them.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTReceptoresDigitacion.ReceptoresItem")]
   [XmlType(TypeName="SDTReceptoresDigitacion.ReceptoresItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTReceptoresDigitacion_ReceptoresItem : GxUserType
   {
      /// <summary>
      /// XML deserialization uses this constructor. It blanks the same twelve strings that
      /// initialize does but leaves context unset.
      /// </summary>
      public SdtSDTReceptoresDigitacion_ReceptoresItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpcidade = "";
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpcodinterno = "";
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpcodpais = "";
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpdepartamento = "";
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpemail = "";
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpenddstentrega = "";
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpendereco = "";
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpendpais = "";
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpinfoadicional = "";
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpnrodocumento = "";
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcprazsocial = "";
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcptipdocdsc = "";
      }

      /// <summary>
      /// Stores the context first and then runs initialize, giving the same empty-string state as
      /// the parameterless constructor.
      /// </summary>
      public SdtSDTReceptoresDigitacion_ReceptoresItem( IGxContext context )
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
      /// Each value is read through its gxTpr_ getter, so the JSON shows exactly what is stored: ""
      /// for a string never set and 0 for a decimal never set.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CadRcpCidade", gxTpr_Cadrcpcidade, false);
         AddObjectProperty("CadRcpCodInterno", gxTpr_Cadrcpcodinterno, false);
         AddObjectProperty("CadRcpCodPais", gxTpr_Cadrcpcodpais, false);
         // CadRcpCodPostal is a decimal and is always written. A value that was never set appears
         // as 0, not as an empty or missing entry.
         AddObjectProperty("CadRcpCodPostal", gxTpr_Cadrcpcodpostal, false);
         AddObjectProperty("CadRcpDepartamento", gxTpr_Cadrcpdepartamento, false);
         AddObjectProperty("CadRcpEmail", gxTpr_Cadrcpemail, false);
         AddObjectProperty("CadRcpEndDstEntrega", gxTpr_Cadrcpenddstentrega, false);
         AddObjectProperty("CadRcpEndereco", gxTpr_Cadrcpendereco, false);
         AddObjectProperty("CadRcpEndPais", gxTpr_Cadrcpendpais, false);
         AddObjectProperty("CadRcpInfoAdicional", gxTpr_Cadrcpinfoadicional, false);
         AddObjectProperty("CadRcpNroDocumento", gxTpr_Cadrcpnrodocumento, false);
         AddObjectProperty("CadRcpRazSocial", gxTpr_Cadrcprazsocial, false);
         // CadRcpTipDoc and CadRcpTipDocDsc are separate fields. Setting one never changes the
         // other, so callers keep them consistent themselves.
         AddObjectProperty("CadRcpTipDoc", gxTpr_Cadrcptipdoc, false);
         AddObjectProperty("CadRcpTipDocDsc", gxTpr_Cadrcptipdocdsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every property in this region follows one pattern. The getter returns the backing field as
      /// it is, and the setter stores the value and then calls SetDirty. No comparison is made, so
      /// assigning the value a field already holds still calls SetDirty.
      /// </summary>
      [SoapElement(ElementName="CadRcpCidade" )]
      [XmlElement(ElementName="CadRcpCidade"  )]
      public string gxTpr_Cadrcpcidade
      {
         get {
            return gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpcidade ;
         }
         set {
            gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpcidade = value;
            // SetDirty receives Cadrcpcidade. That is a different capitalisation from the element
            // name CadRcpCidade used for XML, SOAP and JSON.
            SetDirty("Cadrcpcidade");
         }
      }

      [SoapElement(ElementName="CadRcpCodInterno" )]
      [XmlElement(ElementName="CadRcpCodInterno"  )]
      public string gxTpr_Cadrcpcodinterno
      {
         get {
            return gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpcodinterno ;
         }
         set {
            gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpcodinterno = value;
            SetDirty("Cadrcpcodinterno");
         }
      }

      [SoapElement(ElementName="CadRcpCodPais" )]
      [XmlElement(ElementName="CadRcpCodPais"  )]
      public string gxTpr_Cadrcpcodpais
      {
         get {
            return gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpcodpais ;
         }
         set {
            gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpcodpais = value;
            SetDirty("Cadrcpcodpais");
         }
      }

      /// <summary>
      /// Unlike the properties around it, this one is a decimal. It has no empty form, so an item
      /// whose postal code was never set carries 0 here in both XML and JSON.
      /// </summary>
      [SoapElement(ElementName="CadRcpCodPostal" )]
      [XmlElement(ElementName="CadRcpCodPostal"  )]
      public decimal gxTpr_Cadrcpcodpostal
      {
         get {
            return gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpcodpostal ;
         }
         set {
            // The setter accepts any decimal. There is no range or sign check, so a negative or
            // fractional value is stored and serialized as given.
            gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpcodpostal = value;
            SetDirty("Cadrcpcodpostal");
         }
      }

      [SoapElement(ElementName="CadRcpDepartamento" )]
      [XmlElement(ElementName="CadRcpDepartamento"  )]
      public string gxTpr_Cadrcpdepartamento
      {
         get {
            return gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpdepartamento ;
         }
         set {
            gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpdepartamento = value;
            SetDirty("Cadrcpdepartamento");
         }
      }

      [SoapElement(ElementName="CadRcpEmail" )]
      [XmlElement(ElementName="CadRcpEmail"  )]
      public string gxTpr_Cadrcpemail
      {
         get {
            return gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpemail ;
         }
         set {
            gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpemail = value;
            SetDirty("Cadrcpemail");
         }
      }

      [SoapElement(ElementName="CadRcpEndDstEntrega" )]
      [XmlElement(ElementName="CadRcpEndDstEntrega"  )]
      public string gxTpr_Cadrcpenddstentrega
      {
         get {
            return gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpenddstentrega ;
         }
         set {
            gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpenddstentrega = value;
            SetDirty("Cadrcpenddstentrega");
         }
      }

      [SoapElement(ElementName="CadRcpEndereco" )]
      [XmlElement(ElementName="CadRcpEndereco"  )]
      public string gxTpr_Cadrcpendereco
      {
         get {
            return gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpendereco ;
         }
         set {
            gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpendereco = value;
            SetDirty("Cadrcpendereco");
         }
      }

      [SoapElement(ElementName="CadRcpEndPais" )]
      [XmlElement(ElementName="CadRcpEndPais"  )]
      public string gxTpr_Cadrcpendpais
      {
         get {
            return gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpendpais ;
         }
         set {
            gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpendpais = value;
            SetDirty("Cadrcpendpais");
         }
      }

      [SoapElement(ElementName="CadRcpInfoAdicional" )]
      [XmlElement(ElementName="CadRcpInfoAdicional"  )]
      public string gxTpr_Cadrcpinfoadicional
      {
         get {
            return gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpinfoadicional ;
         }
         set {
            gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpinfoadicional = value;
            SetDirty("Cadrcpinfoadicional");
         }
      }

      [SoapElement(ElementName="CadRcpNroDocumento" )]
      [XmlElement(ElementName="CadRcpNroDocumento"  )]
      public string gxTpr_Cadrcpnrodocumento
      {
         get {
            return gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpnrodocumento ;
         }
         set {
            // Document numbers are kept as text, so leading zeros and separators survive
            // unchanged, unlike the decimal fields.
            gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpnrodocumento = value;
            SetDirty("Cadrcpnrodocumento");
         }
      }

      [SoapElement(ElementName="CadRcpRazSocial" )]
      [XmlElement(ElementName="CadRcpRazSocial"  )]
      public string gxTpr_Cadrcprazsocial
      {
         get {
            return gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcprazsocial ;
         }
         set {
            gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcprazsocial = value;
            SetDirty("Cadrcprazsocial");
         }
      }

      /// <summary>
      /// A second decimal property. Like CadRcpCodPostal, it reads 0 until something assigns it.
      /// </summary>
      [SoapElement(ElementName="CadRcpTipDoc" )]
      [XmlElement(ElementName="CadRcpTipDoc"  )]
      public decimal gxTpr_Cadrcptipdoc
      {
         get {
            return gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcptipdoc ;
         }
         set {
            gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcptipdoc = value;
            SetDirty("Cadrcptipdoc");
         }
      }

      [SoapElement(ElementName="CadRcpTipDocDsc" )]
      [XmlElement(ElementName="CadRcpTipDocDsc"  )]
      public string gxTpr_Cadrcptipdocdsc
      {
         get {
            return gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcptipdocdsc ;
         }
         set {
            gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcptipdocdsc = value;
            SetDirty("Cadrcptipdocdsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the twelve string fields to "". The two decimals are not touched, so calling
      /// this on an item already in use leaves CadRcpCodPostal and CadRcpTipDoc at whatever they
      /// held.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpcidade = "";
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpcodinterno = "";
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpcodpais = "";
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpdepartamento = "";
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpemail = "";
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpenddstentrega = "";
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpendereco = "";
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpendpais = "";
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpinfoadicional = "";
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpnrodocumento = "";
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcprazsocial = "";
         gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcptipdocdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by every instance of this class, so JsonMap's lazy creation happens once per
      /// process, not once per item.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpcidade ;
      protected string gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpcodinterno ;
      protected string gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpcodpais ;
      /// <summary>
      /// A decimal field defaults to 0. Neither constructor nor initialize assigns it, so that
      /// default is its starting value.
      /// </summary>
      protected decimal gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpcodpostal ;
      protected string gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpdepartamento ;
      protected string gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpemail ;
      protected string gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpenddstentrega ;
      protected string gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpendereco ;
      protected string gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpendpais ;
      protected string gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpinfoadicional ;
      protected string gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcpnrodocumento ;
      protected string gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcprazsocial ;
      /// <summary>
      /// Like Cadrcpcodpostal, this field starts at 0 and is changed only by the gxTpr_Cadrcptipdoc
      /// setter.
      /// </summary>
      protected decimal gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcptipdoc ;
      protected string gxTv_SdtSDTReceptoresDigitacion_ReceptoresItem_Cadrcptipdocdsc ;
      #endregion
   }
}
