/*
 * Describes one notification entry of nineteen values: an action code, several sequence numbers, a
 * document number, series and type, a description, company and branch data, user and other
 * identifiers, and a timestamp. It is the element type of the NOTIFICACIONES list in
 * SdtSDTCreaNotificacion and serializes as SDTCreaNotificacion.Notificacion. Each setter stores
 * its field and calls SetDirty with the field name, and ToJSON reads every getter in a fixed
 * order. The timestamp is a single DateTime field, exposed as a nullable string for XML and as a
 * DateTime for code and JSON.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCreaNotificacion.Notificacion")]
   [XmlType(TypeName="SDTCreaNotificacion.Notificacion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCreaNotificacion_Notificacion : GxUserType
   {
      /// <summary>
      /// Blanks the six string fields for XmlSerializer. NotRptFchFirma is left at
      /// default(DateTime), which equals DateTime.MinValue, so its XML element comes out nil until
      /// a value is set.
      /// </summary>
      public SdtSDTCreaNotificacion_Notificacion( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCreaNotificacion_Notificacion_Notcfeserie = "";
         gxTv_SdtSDTCreaNotificacion_Notificacion_Notdescripcion = "";
         gxTv_SdtSDTCreaNotificacion_Notificacion_Notempnomsucursal = "";
         gxTv_SdtSDTCreaNotificacion_Notificacion_Notemprazsocial = "";
         gxTv_SdtSDTCreaNotificacion_Notificacion_Notempruc = "";
         gxTv_SdtSDTCreaNotificacion_Notificacion_Notentrutemi = "";
      }

      /// <summary>
      /// initialize repeats the string blanking and sets NotRptFchFirma to MinValue explicitly.
      /// Shorts, ints and longs stay zero.
      /// </summary>
      public SdtSDTCreaNotificacion_Notificacion( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up a static table that nothing here fills, so any key returns null. The table is
      /// shared across all instances.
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
      /// Forwards with includeState set to true. The overload never reads it, so both entry points
      /// produce the same object.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // All nineteen keys are written in this order regardless of value, so zero ids and empty
         // strings appear in the output rather than being skipped.
         AddObjectProperty("Notaccion", gxTpr_Notaccion, false);
         AddObjectProperty("NotCAEFxaSecuencial", gxTpr_Notcaefxasecuencial, false);
         AddObjectProperty("NotCAESecuencial", gxTpr_Notcaesecuencial, false);
         AddObjectProperty("NotCerSecuencial", gxTpr_Notcersecuencial, false);
         AddObjectProperty("NotCFENumero", gxTpr_Notcfenumero, false);
         AddObjectProperty("NotCFESerie", gxTpr_Notcfeserie, false);
         AddObjectProperty("NotCFEtipo", gxTpr_Notcfetipo, false);
         AddObjectProperty("NotCodigo", gxTpr_Notcodigo, false);
         AddObjectProperty("Notdescripcion", gxTpr_Notdescripcion, false);
         AddObjectProperty("NotEmpCodDGISucursal", gxTpr_Notempcoddgisucursal, false);
         AddObjectProperty("NotEmpCodigo", gxTpr_Notempcodigo, false);
         AddObjectProperty("Notempnomsucursal", gxTpr_Notempnomsucursal, false);
         AddObjectProperty("Notemprazsocial", gxTpr_Notemprazsocial, false);
         AddObjectProperty("NotEmpRuc", gxTpr_Notempruc, false);
         AddObjectProperty("NotEntRutEmi", gxTpr_Notentrutemi, false);
         AddObjectProperty("NotPdeCodigo", gxTpr_Notpdecodigo, false);
         // The timestamp is converted with DateTimeUtil.TToC2 directly from the DateTime getter.
         // The MinValue-to-null rule of the XML view does not apply here, so an unset date is
         // still converted and emitted.
         AddObjectProperty("NotRptFchFirma", DateTimeUtil.TToC2( gxTpr_Notrptfchfirma), false);
         AddObjectProperty("NotRptSecuencial", gxTpr_Notrptsecuencial, false);
         AddObjectProperty("NotUsrCodigo", gxTpr_Notusrcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Notaccion is a short (-32768..32767). Notcfetipo, Notcodigo and Notempcoddgisucursal share
      /// that range.
      /// </summary>
      [SoapElement(ElementName="Notaccion" )]
      [XmlElement(ElementName="Notaccion"  )]
      public short gxTpr_Notaccion
      {
         get {
            return gxTv_SdtSDTCreaNotificacion_Notificacion_Notaccion ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Notificacion_Notaccion = value;
            SetDirty("Notaccion");
         }
      }

      /// <summary>
      /// NotCAEFxaSecuencial, NotCAESecuencial and NotCerSecuencial are longs, whereas
      /// NotRptSecuencial further down is an int. Moving a value from one of these into it needs an
      /// explicit cast that may truncate.
      /// </summary>
      [SoapElement(ElementName="NotCAEFxaSecuencial" )]
      [XmlElement(ElementName="NotCAEFxaSecuencial"  )]
      public long gxTpr_Notcaefxasecuencial
      {
         get {
            return gxTv_SdtSDTCreaNotificacion_Notificacion_Notcaefxasecuencial ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Notificacion_Notcaefxasecuencial = value;
            SetDirty("Notcaefxasecuencial");
         }
      }

      [SoapElement(ElementName="NotCAESecuencial" )]
      [XmlElement(ElementName="NotCAESecuencial"  )]
      public long gxTpr_Notcaesecuencial
      {
         get {
            return gxTv_SdtSDTCreaNotificacion_Notificacion_Notcaesecuencial ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Notificacion_Notcaesecuencial = value;
            SetDirty("Notcaesecuencial");
         }
      }

      [SoapElement(ElementName="NotCerSecuencial" )]
      [XmlElement(ElementName="NotCerSecuencial"  )]
      public long gxTpr_Notcersecuencial
      {
         get {
            return gxTv_SdtSDTCreaNotificacion_Notificacion_Notcersecuencial ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Notificacion_Notcersecuencial = value;
            SetDirty("Notcersecuencial");
         }
      }

      /// <summary>
      /// NotCFENumero is an int, narrower than the long sequence numbers above. CFENumero in
      /// SdtSDTCountCFE_SDTCountCFEItem is also an int, so values copy between the two without
      /// conversion.
      /// </summary>
      [SoapElement(ElementName="NotCFENumero" )]
      [XmlElement(ElementName="NotCFENumero"  )]
      public int gxTpr_Notcfenumero
      {
         get {
            return gxTv_SdtSDTCreaNotificacion_Notificacion_Notcfenumero ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Notificacion_Notcfenumero = value;
            SetDirty("Notcfenumero");
         }
      }

      /// <summary>
      /// The series string starts empty after either constructor. A null assigned later is stored
      /// as given.
      /// </summary>
      [SoapElement(ElementName="NotCFESerie" )]
      [XmlElement(ElementName="NotCFESerie"  )]
      public string gxTpr_Notcfeserie
      {
         get {
            return gxTv_SdtSDTCreaNotificacion_Notificacion_Notcfeserie ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Notificacion_Notcfeserie = value;
            SetDirty("Notcfeserie");
         }
      }

      /// <summary>
      /// The element and key spell the type as "NotCFEtipo" with a lower-case t, unlike
      /// "NotCFENumero" and "NotCFESerie".
      /// </summary>
      [SoapElement(ElementName="NotCFEtipo" )]
      [XmlElement(ElementName="NotCFEtipo"  )]
      public short gxTpr_Notcfetipo
      {
         get {
            return gxTv_SdtSDTCreaNotificacion_Notificacion_Notcfetipo ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Notificacion_Notcfetipo = value;
            SetDirty("Notcfetipo");
         }
      }

      [SoapElement(ElementName="NotCodigo" )]
      [XmlElement(ElementName="NotCodigo"  )]
      public short gxTpr_Notcodigo
      {
         get {
            return gxTv_SdtSDTCreaNotificacion_Notificacion_Notcodigo ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Notificacion_Notcodigo = value;
            SetDirty("Notcodigo");
         }
      }

      /// <summary>
      /// Notdescripcion, Notempnomsucursal and Notemprazsocial keep a lower-case tail in both their
      /// XML and JSON names, unlike NotEmpRuc beside them. Their wire names must be matched exactly
      /// as written.
      /// </summary>
      [SoapElement(ElementName="Notdescripcion" )]
      [XmlElement(ElementName="Notdescripcion"  )]
      public string gxTpr_Notdescripcion
      {
         get {
            return gxTv_SdtSDTCreaNotificacion_Notificacion_Notdescripcion ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Notificacion_Notdescripcion = value;
            SetDirty("Notdescripcion");
         }
      }

      /// <summary>
      /// Short-typed code, so values beyond 32767 cannot be stored.
      /// </summary>
      [SoapElement(ElementName="NotEmpCodDGISucursal" )]
      [XmlElement(ElementName="NotEmpCodDGISucursal"  )]
      public short gxTpr_Notempcoddgisucursal
      {
         get {
            return gxTv_SdtSDTCreaNotificacion_Notificacion_Notempcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Notificacion_Notempcoddgisucursal = value;
            SetDirty("Notempcoddgisucursal");
         }
      }

      /// <summary>
      /// NotEmpCodigo is a long like EmpCodigo in SdtSDTCreaNotificacion, so the two can be
      /// assigned to each other without conversion.
      /// </summary>
      [SoapElement(ElementName="NotEmpCodigo" )]
      [XmlElement(ElementName="NotEmpCodigo"  )]
      public long gxTpr_Notempcodigo
      {
         get {
            return gxTv_SdtSDTCreaNotificacion_Notificacion_Notempcodigo ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Notificacion_Notempcodigo = value;
            SetDirty("Notempcodigo");
         }
      }

      [SoapElement(ElementName="Notempnomsucursal" )]
      [XmlElement(ElementName="Notempnomsucursal"  )]
      public string gxTpr_Notempnomsucursal
      {
         get {
            return gxTv_SdtSDTCreaNotificacion_Notificacion_Notempnomsucursal ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Notificacion_Notempnomsucursal = value;
            SetDirty("Notempnomsucursal");
         }
      }

      [SoapElement(ElementName="Notemprazsocial" )]
      [XmlElement(ElementName="Notemprazsocial"  )]
      public string gxTpr_Notemprazsocial
      {
         get {
            return gxTv_SdtSDTCreaNotificacion_Notificacion_Notemprazsocial ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Notificacion_Notemprazsocial = value;
            SetDirty("Notemprazsocial");
         }
      }

      /// <summary>
      /// NotEmpRuc and NotEntRutEmi are free strings. Nothing here checks length or format, so any
      /// text, including empty, is stored and serialized.
      /// </summary>
      [SoapElement(ElementName="NotEmpRuc" )]
      [XmlElement(ElementName="NotEmpRuc"  )]
      public string gxTpr_Notempruc
      {
         get {
            return gxTv_SdtSDTCreaNotificacion_Notificacion_Notempruc ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Notificacion_Notempruc = value;
            SetDirty("Notempruc");
         }
      }

      [SoapElement(ElementName="NotEntRutEmi" )]
      [XmlElement(ElementName="NotEntRutEmi"  )]
      public string gxTpr_Notentrutemi
      {
         get {
            return gxTv_SdtSDTCreaNotificacion_Notificacion_Notentrutemi ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Notificacion_Notentrutemi = value;
            SetDirty("Notentrutemi");
         }
      }

      /// <summary>
      /// Long identifier that defaults to zero. Like the other numbers, zero is serialized rather
      /// than omitted.
      /// </summary>
      [SoapElement(ElementName="NotPdeCodigo" )]
      [XmlElement(ElementName="NotPdeCodigo"  )]
      public long gxTpr_Notpdecodigo
      {
         get {
            return gxTv_SdtSDTCreaNotificacion_Notificacion_Notpdecodigo ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Notificacion_Notpdecodigo = value;
            SetDirty("Notpdecodigo");
         }
      }

      /// <summary>
      /// XML view of NotRptFchFirma. On read, MinValue gives null, which is written as a nil
      /// element because IsNullable is true, and any other date is formatted through
      /// GxDatetimeString. On write, the text is parsed by DateTimeUtil.CToT2 and stored straight
      /// into the field, without the SetDirty call made by the DateTime setter below.
      /// </summary>
      [SoapElement(ElementName="NotRptFchFirma" )]
      [XmlElement(ElementName="NotRptFchFirma" , IsNullable=true )]
      public string gxTpr_Notrptfchfirma_Nullable
      {
         get {
            if ( gxTv_SdtSDTCreaNotificacion_Notificacion_Notrptfchfirma == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTCreaNotificacion_Notificacion_Notrptfchfirma).value ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Notificacion_Notrptfchfirma = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// DateTime view over the same field. It is hidden from XML and SOAP so the element is
      /// emitted only once, and it is the only path here that calls SetDirty for this field.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Notrptfchfirma
      {
         get {
            return gxTv_SdtSDTCreaNotificacion_Notificacion_Notrptfchfirma ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Notificacion_Notrptfchfirma = value;
            SetDirty("Notrptfchfirma");
         }
      }

      /// <summary>
      /// NotRptSecuencial is an int, so it holds values up to 2147483647.
      /// </summary>
      [SoapElement(ElementName="NotRptSecuencial" )]
      [XmlElement(ElementName="NotRptSecuencial"  )]
      public int gxTpr_Notrptsecuencial
      {
         get {
            return gxTv_SdtSDTCreaNotificacion_Notificacion_Notrptsecuencial ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Notificacion_Notrptsecuencial = value;
            SetDirty("Notrptsecuencial");
         }
      }

      /// <summary>
      /// NotUsrCodigo is a long identifier that defaults to zero.
      /// </summary>
      [SoapElement(ElementName="NotUsrCodigo" )]
      [XmlElement(ElementName="NotUsrCodigo"  )]
      public long gxTpr_Notusrcodigo
      {
         get {
            return gxTv_SdtSDTCreaNotificacion_Notificacion_Notusrcodigo ;
         }
         set {
            gxTv_SdtSDTCreaNotificacion_Notificacion_Notusrcodigo = value;
            SetDirty("Notusrcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the six strings and the timestamp only. Action, sequence, number, type and id
      /// fields keep their values if an instance is reinitialized.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCreaNotificacion_Notificacion_Notcfeserie = "";
         gxTv_SdtSDTCreaNotificacion_Notificacion_Notdescripcion = "";
         gxTv_SdtSDTCreaNotificacion_Notificacion_Notempnomsucursal = "";
         gxTv_SdtSDTCreaNotificacion_Notificacion_Notemprazsocial = "";
         gxTv_SdtSDTCreaNotificacion_Notificacion_Notempruc = "";
         gxTv_SdtSDTCreaNotificacion_Notificacion_Notentrutemi = "";
         gxTv_SdtSDTCreaNotificacion_Notificacion_Notrptfchfirma = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static table behind JsonMap, created on the first lookup and shared by every instance.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTCreaNotificacion_Notificacion_Notaccion ;
      protected long gxTv_SdtSDTCreaNotificacion_Notificacion_Notcaefxasecuencial ;
      protected long gxTv_SdtSDTCreaNotificacion_Notificacion_Notcaesecuencial ;
      protected long gxTv_SdtSDTCreaNotificacion_Notificacion_Notcersecuencial ;
      protected int gxTv_SdtSDTCreaNotificacion_Notificacion_Notcfenumero ;
      protected string gxTv_SdtSDTCreaNotificacion_Notificacion_Notcfeserie ;
      protected short gxTv_SdtSDTCreaNotificacion_Notificacion_Notcfetipo ;
      protected short gxTv_SdtSDTCreaNotificacion_Notificacion_Notcodigo ;
      protected string gxTv_SdtSDTCreaNotificacion_Notificacion_Notdescripcion ;
      protected short gxTv_SdtSDTCreaNotificacion_Notificacion_Notempcoddgisucursal ;
      protected long gxTv_SdtSDTCreaNotificacion_Notificacion_Notempcodigo ;
      protected string gxTv_SdtSDTCreaNotificacion_Notificacion_Notempnomsucursal ;
      protected string gxTv_SdtSDTCreaNotificacion_Notificacion_Notemprazsocial ;
      protected string gxTv_SdtSDTCreaNotificacion_Notificacion_Notempruc ;
      protected string gxTv_SdtSDTCreaNotificacion_Notificacion_Notentrutemi ;
      protected long gxTv_SdtSDTCreaNotificacion_Notificacion_Notpdecodigo ;
      protected DateTime gxTv_SdtSDTCreaNotificacion_Notificacion_Notrptfchfirma ;
      protected int gxTv_SdtSDTCreaNotificacion_Notificacion_Notrptsecuencial ;
      protected long gxTv_SdtSDTCreaNotificacion_Notificacion_Notusrcodigo ;
      #endregion
   }
}
