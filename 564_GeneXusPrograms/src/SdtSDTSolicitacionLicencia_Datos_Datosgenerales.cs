/*
 * Holds one serializable record of three text fields and two timestamps, exposed to XML and SOAP
 * through attributed properties and to JSON through ToJSON. Each value lives in a protected
 * backing field; the public gxTpr_ properties read it and, on write, pass the field name to
 * SetDirty. Each timestamp also has a string property, and that string property is the one the XML
 * serializer uses; it maps DateTime.MinValue to a null element. Only the IGxContext constructor
 * runs initialize and sets context.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML root and type names keep the dotted form with an empty namespace, so serialized
   /// documents use these names rather than the C# class name.
   /// </summary>
   [XmlRoot(ElementName="SDTSolicitacionLicencia.Datos.Datosgenerales")]
   [XmlType(TypeName="SDTSolicitacionLicencia.Datos.Datosgenerales" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSolicitacionLicencia_Datos_Datosgenerales : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor. It leaves context unset and empties the three strings,
      /// while both DateTime fields keep their default of DateTime.MinValue, so the nullable
      /// timestamp properties read back as null.
      /// </summary>
      public SdtSDTSolicitacionLicencia_Datos_Datosgenerales( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Correosolicitante = "";
         gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Especificacionlicencia = "";
         gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Nombresolicitante = "";
      }

      /// <summary>
      /// context is stored first, then initialize resets every field; initialize is public, so
      /// calling it again later clears values already set.
      /// </summary>
      public SdtSDTSolicitacionLicencia_Datos_Datosgenerales( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is one static table shared by all instances and is created empty on first call.
      /// Nothing in this class adds entries, so the lookup returns null for every key, and a null
      /// key makes the Hashtable indexer throw ArgumentNullException.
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
      /// All five keys are always written, in alphabetical order, through the public getters. The
      /// timestamps are converted with DateTimeUtil.TToC2 before being added rather than passed as
      /// DateTime values.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CorreoSolicitante", gxTpr_Correosolicitante, false);
         AddObjectProperty("EspecificacionLicencia", gxTpr_Especificacionlicencia, false);
         AddObjectProperty("FechaHoraAccion", DateTimeUtil.TToC2( gxTpr_Fechahoraaccion), false);
         AddObjectProperty("FechaHoraRecepcion", DateTimeUtil.TToC2( gxTpr_Fechahorarecepcion), false);
         AddObjectProperty("NombreSolicitante", gxTpr_Nombresolicitante, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Setting this property calls SetDirty, but the constructors and initialize write the field
      /// directly and do not.
      /// </summary>
      [SoapElement(ElementName="CorreoSolicitante" )]
      [XmlElement(ElementName="CorreoSolicitante"  )]
      public string gxTpr_Correosolicitante
      {
         get {
            return gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Correosolicitante ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Correosolicitante = value;
            SetDirty("Correosolicitante");
         }
      }

      [SoapElement(ElementName="EspecificacionLicencia" )]
      [XmlElement(ElementName="EspecificacionLicencia"  )]
      public string gxTpr_Especificacionlicencia
      {
         get {
            return gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Especificacionlicencia ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Especificacionlicencia = value;
            SetDirty("Especificacionlicencia");
         }
      }

      /// <summary>
      /// Exposes the action timestamp as a string for XML. MinValue, the unset value, becomes null,
      /// so the element is written as nil, which IsNullable=true allows; any other value is
      /// formatted through GxDatetimeString. The setter parses with DateTimeUtil.CToT2 and, unlike
      /// gxTpr_Fechahoraaccion, does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="FechaHoraAccion" )]
      [XmlElement(ElementName="FechaHoraAccion" , IsNullable=true )]
      public string gxTpr_Fechahoraaccion_Nullable
      {
         get {
            if ( gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Fechahoraaccion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Fechahoraaccion).value ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Fechahoraaccion = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Ignored by XML and SOAP, so only the string property above produces the FechaHoraAccion
      /// element.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechahoraaccion
      {
         get {
            return gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Fechahoraaccion ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Fechahoraaccion = value;
            SetDirty("Fechahoraaccion");
         }
      }

      /// <summary>
      /// Uses the same MinValue-to-null mapping and CToT2 parsing as the action timestamp, but for
      /// the reception field; its setter also skips SetDirty.
      /// </summary>
      [SoapElement(ElementName="FechaHoraRecepcion" )]
      [XmlElement(ElementName="FechaHoraRecepcion" , IsNullable=true )]
      public string gxTpr_Fechahorarecepcion_Nullable
      {
         get {
            if ( gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Fechahorarecepcion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Fechahorarecepcion).value ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Fechahorarecepcion = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechahorarecepcion
      {
         get {
            return gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Fechahorarecepcion ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Fechahorarecepcion = value;
            SetDirty("Fechahorarecepcion");
         }
      }

      [SoapElement(ElementName="NombreSolicitante" )]
      [XmlElement(ElementName="NombreSolicitante"  )]
      public string gxTpr_Nombresolicitante
      {
         get {
            return gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Nombresolicitante ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Nombresolicitante = value;
            SetDirty("Nombresolicitante");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Both timestamps go back to DateTime.MinValue, the value the nullable properties treat as
      /// absent.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Correosolicitante = "";
         gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Especificacionlicencia = "";
         gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Fechahoraaccion = DateTime.MinValue;
         gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Fechahorarecepcion = DateTime.MinValue;
         gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Nombresolicitante = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Correosolicitante ;
      protected string gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Especificacionlicencia ;
      protected DateTime gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Fechahoraaccion ;
      protected DateTime gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Fechahorarecepcion ;
      protected string gxTv_SdtSDTSolicitacionLicencia_Datos_Datosgenerales_Nombresolicitante ;
      #endregion
   }
}
