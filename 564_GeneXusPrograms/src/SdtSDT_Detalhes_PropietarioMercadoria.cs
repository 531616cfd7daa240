/*
 * Carries one record of eight values, a long code, a short type and six strings, to and from the
 * XML, SOAP and JSON forms supplied through GxUserType. Each value sits in a protected field
 * behind a gxTpr_ property. The setter stores the value and then calls SetDirty with a per-field
 * name, so a change made by code or by XmlSerializer filling the object takes the same path.
 * ToJSON reads those properties in a fixed order. Both constructors start every string at "", so
 * none reads back as null until a caller assigns null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.Detalhes.PropietarioMercadoria")]
   [XmlType(TypeName="SDT.Detalhes.PropietarioMercadoria" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Detalhes_PropietarioMercadoria : GxUserType
   {
      /// <summary>
      /// Sets the six strings itself rather than calling initialize, so context stays unassigned.
      /// The long and short fields keep the language default 0.
      /// </summary>
      public SdtSDT_Detalhes_PropietarioMercadoria( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmcodpais = "";
         gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmcodpaisdescritivo = "";
         gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmnrodocumento = "";
         gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmrznsocial = "";
         gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmtipdocdsc = "";
         gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmtipdocumentodescritivo = "";
      }

      public SdtSDT_Detalhes_PropietarioMercadoria( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up a table shared by all instances of this class and created on the first call.
      /// Nothing in this class adds entries, so every key gives null. A null key makes the
      /// Hashtable indexer throw ArgumentNullException.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Passes true, but the overload below never reads the flag, so both forms give the same
      /// output.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Keys follow the XML element spelling (PrmCodigo), while the setters mark dirty under
         // another spelling (Prmcodigo), so one list of names cannot serve both. A fresh object
         // yields PrmCodigo 0, PrmTipDocumento 0 and "" for the six strings, in this order.
         AddObjectProperty("PrmCodigo", gxTpr_Prmcodigo, false);
         AddObjectProperty("PrmCodPais", gxTpr_Prmcodpais, false);
         AddObjectProperty("Prmcodpaisdescritivo", gxTpr_Prmcodpaisdescritivo, false);
         AddObjectProperty("PrmNroDocumento", gxTpr_Prmnrodocumento, false);
         AddObjectProperty("PrmRznSocial", gxTpr_Prmrznsocial, false);
         AddObjectProperty("PrmTipDocDsc", gxTpr_Prmtipdocdsc, false);
         AddObjectProperty("PrmTipDocumento", gxTpr_Prmtipdocumento, false);
         AddObjectProperty("Prmtipdocumentodescritivo", gxTpr_Prmtipdocumentodescritivo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Like every setter below, this calls SetDirty even when the new value equals the old one.
      /// </summary>
      [SoapElement(ElementName="PrmCodigo" )]
      [XmlElement(ElementName="PrmCodigo"  )]
      public long gxTpr_Prmcodigo
      {
         get {
            return gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmcodigo ;
         }
         set {
            gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmcodigo = value;
            SetDirty("Prmcodigo");
         }
      }

      [SoapElement(ElementName="PrmCodPais" )]
      [XmlElement(ElementName="PrmCodPais"  )]
      public string gxTpr_Prmcodpais
      {
         get {
            return gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmcodpais ;
         }
         set {
            gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmcodpais = value;
            SetDirty("Prmcodpais");
         }
      }

      [SoapElement(ElementName="Prmcodpaisdescritivo" )]
      [XmlElement(ElementName="Prmcodpaisdescritivo"  )]
      public string gxTpr_Prmcodpaisdescritivo
      {
         get {
            return gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmcodpaisdescritivo ;
         }
         set {
            gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmcodpaisdescritivo = value;
            SetDirty("Prmcodpaisdescritivo");
         }
      }

      [SoapElement(ElementName="PrmNroDocumento" )]
      [XmlElement(ElementName="PrmNroDocumento"  )]
      public string gxTpr_Prmnrodocumento
      {
         get {
            return gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmnrodocumento ;
         }
         set {
            gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmnrodocumento = value;
            SetDirty("Prmnrodocumento");
         }
      }

      [SoapElement(ElementName="PrmRznSocial" )]
      [XmlElement(ElementName="PrmRznSocial"  )]
      public string gxTpr_Prmrznsocial
      {
         get {
            return gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmrznsocial ;
         }
         set {
            gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmrznsocial = value;
            SetDirty("Prmrznsocial");
         }
      }

      [SoapElement(ElementName="PrmTipDocDsc" )]
      [XmlElement(ElementName="PrmTipDocDsc"  )]
      public string gxTpr_Prmtipdocdsc
      {
         get {
            return gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmtipdocdsc ;
         }
         set {
            gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmtipdocdsc = value;
            SetDirty("Prmtipdocdsc");
         }
      }

      /// <summary>
      /// Stored as short, so it holds -32768 to 32767. Nothing links it to PrmTipDocDsc or
      /// Prmtipdocumentodescritivo, and nothing links the country code to Prmcodpaisdescritivo.
      /// Setting 2 here stores 2 and marks "Prmtipdocumento", while both text fields keep what they
      /// held.
      /// </summary>
      [SoapElement(ElementName="PrmTipDocumento" )]
      [XmlElement(ElementName="PrmTipDocumento"  )]
      public short gxTpr_Prmtipdocumento
      {
         get {
            return gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmtipdocumento ;
         }
         set {
            gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmtipdocumento = value;
            SetDirty("Prmtipdocumento");
         }
      }

      [SoapElement(ElementName="Prmtipdocumentodescritivo" )]
      [XmlElement(ElementName="Prmtipdocumentodescritivo"  )]
      public string gxTpr_Prmtipdocumentodescritivo
      {
         get {
            return gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmtipdocumentodescritivo ;
         }
         set {
            gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmtipdocumentodescritivo = value;
            SetDirty("Prmtipdocumentodescritivo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the strings to "", so XmlSerializer writes empty elements instead of dropping
      /// null ones. On an object already in use, the code and type numbers survive the call.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmcodpais = "";
         gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmcodpaisdescritivo = "";
         gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmnrodocumento = "";
         gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmrznsocial = "";
         gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmtipdocdsc = "";
         gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmtipdocumentodescritivo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// These fields are protected, so a subclass that writes them directly skips SetDirty.
      /// </summary>
      protected long gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmcodigo ;
      protected string gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmcodpais ;
      protected string gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmcodpaisdescritivo ;
      protected string gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmnrodocumento ;
      protected string gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmrznsocial ;
      protected string gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmtipdocdsc ;
      protected short gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmtipdocumento ;
      protected string gxTv_SdtSDT_Detalhes_PropietarioMercadoria_Prmtipdocumentodescritivo ;
      #endregion
   }
}
