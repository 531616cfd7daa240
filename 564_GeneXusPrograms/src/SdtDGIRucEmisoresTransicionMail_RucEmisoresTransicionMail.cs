using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="RucEmisoresTransicionMail.RucEmisoresTransicionMailItem")]
   [XmlType(TypeName="RucEmisoresTransicionMail.RucEmisoresTransicionMailItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail : GxUserType
   {
      public SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail( )
      {
         /* Constructor for serialization */
         gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Denominacion = "";
         gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Mail = "";
         gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Mail_contacto_tecnico = "";
         gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Ruc = "";
         gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Url_webservice = "";
      }

      public SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail( IGxContext context )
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
         AddObjectProperty("Denominacion", gxTpr_Denominacion, false);
         AddObjectProperty("Fecha_fin", DateTimeUtil.TToC2( gxTpr_Fecha_fin), false);
         AddObjectProperty("Fecha_fin_transicion", DateTimeUtil.TToC2( gxTpr_Fecha_fin_transicion), false);
         AddObjectProperty("Fecha_inicio", DateTimeUtil.TToC2( gxTpr_Fecha_inicio), false);
         AddObjectProperty("mail", gxTpr_Mail, false);
         AddObjectProperty("Mail_contacto_tecnico", gxTpr_Mail_contacto_tecnico, false);
         AddObjectProperty("RUC", gxTpr_Ruc, false);
         AddObjectProperty("Url_webservice", gxTpr_Url_webservice, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Denominacion" )]
      [XmlElement(ElementName="Denominacion"  )]
      public string gxTpr_Denominacion
      {
         get {
            return gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Denominacion ;
         }
         set {
            gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Denominacion = value;
            SetDirty("Denominacion");
         }
      }

      [SoapElement(ElementName="Fecha_fin" )]
      [XmlElement(ElementName="Fecha_fin" , IsNullable=true )]
      public string gxTpr_Fecha_fin_Nullable
      {
         get {
            if ( gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Fecha_fin == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Fecha_fin).value ;
         }
         set {
            gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Fecha_fin = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fecha_fin
      {
         get {
            return gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Fecha_fin ;
         }
         set {
            gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Fecha_fin = value;
            SetDirty("Fecha_fin");
         }
      }

      [SoapElement(ElementName="Fecha_fin_transicion" )]
      [XmlElement(ElementName="Fecha_fin_transicion" , IsNullable=true )]
      public string gxTpr_Fecha_fin_transicion_Nullable
      {
         get {
            if ( gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Fecha_fin_transicion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Fecha_fin_transicion).value ;
         }
         set {
            gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Fecha_fin_transicion = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fecha_fin_transicion
      {
         get {
            return gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Fecha_fin_transicion ;
         }
         set {
            gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Fecha_fin_transicion = value;
            SetDirty("Fecha_fin_transicion");
         }
      }

      [SoapElement(ElementName="Fecha_inicio" )]
      [XmlElement(ElementName="Fecha_inicio" , IsNullable=true )]
      public string gxTpr_Fecha_inicio_Nullable
      {
         get {
            if ( gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Fecha_inicio == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Fecha_inicio).value ;
         }
         set {
            gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Fecha_inicio = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fecha_inicio
      {
         get {
            return gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Fecha_inicio ;
         }
         set {
            gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Fecha_inicio = value;
            SetDirty("Fecha_inicio");
         }
      }

      [SoapElement(ElementName="mail" )]
      [XmlElement(ElementName="mail"  )]
      public string gxTpr_Mail
      {
         get {
            return gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Mail ;
         }
         set {
            gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Mail = value;
            SetDirty("Mail");
         }
      }

      [SoapElement(ElementName="Mail_contacto_tecnico" )]
      [XmlElement(ElementName="Mail_contacto_tecnico"  )]
      public string gxTpr_Mail_contacto_tecnico
      {
         get {
            return gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Mail_contacto_tecnico ;
         }
         set {
            gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Mail_contacto_tecnico = value;
            SetDirty("Mail_contacto_tecnico");
         }
      }

      [SoapElement(ElementName="RUC" )]
      [XmlElement(ElementName="RUC"  )]
      public string gxTpr_Ruc
      {
         get {
            return gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Ruc ;
         }
         set {
            gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Ruc = value;
            SetDirty("Ruc");
         }
      }

      [SoapElement(ElementName="Url_webservice" )]
      [XmlElement(ElementName="Url_webservice"  )]
      public string gxTpr_Url_webservice
      {
         get {
            return gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Url_webservice ;
         }
         set {
            gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Url_webservice = value;
            SetDirty("Url_webservice");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Denominacion = "";
         gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Fecha_fin = DateTime.MinValue;
         gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Fecha_fin_transicion = DateTime.MinValue;
         gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Fecha_inicio = DateTime.MinValue;
         gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Mail = "";
         gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Mail_contacto_tecnico = "";
         gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Ruc = "";
         gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Url_webservice = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Denominacion ;
      protected DateTime gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Fecha_fin ;
      protected DateTime gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Fecha_fin_transicion ;
      protected DateTime gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Fecha_inicio ;
      protected string gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Mail ;
      protected string gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Mail_contacto_tecnico ;
      protected string gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Ruc ;
      protected string gxTv_SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail_Url_webservice ;
      #endregion
   }
}
