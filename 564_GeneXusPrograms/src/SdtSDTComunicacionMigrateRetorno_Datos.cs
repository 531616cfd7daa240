/*
 * Carries the data part of the reply in one serializable type. It holds certificate, quotation and
 * web-service lists, one nested object, and scalar parameters such as flags, format strings, codes
 * and decimal amounts. The getters build the three lists and the nested object lazily, using this
 * object's context and a fixed item type name. ToJSON checks those fields directly, so untouched
 * ones are left out. Scalar members are always written, with defaults of false, zero or empty
 * string. Every setter stores the value and then passes a lowercase key to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTComunicacionMigrateRetorno.Datos")]
   [XmlType(TypeName="SDTComunicacionMigrateRetorno.Datos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTComunicacionMigrateRetorno_Datos : GxUserType
   {
      /// <summary>
      /// Serialization constructor. It presets the six string fields inline without a context. The
      /// lists and the nested object remain null until a getter or setter touches them.
      /// </summary>
      public SdtSDTComunicacionMigrateRetorno_Datos( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parformatov19 = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parformatov21 = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parformatov221 = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parrutdgi = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parrutdgitestes = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Receptoreselectronicos = "";
      }

      /// <summary>
      /// Stores the context before initialize, so the collections the getters create later receive
      /// it.
      /// </summary>
      public SdtSDTComunicacionMigrateRetorno_Datos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on the first call only. It gains no entries in this class, so
      /// every lookup yields null through the Hashtable indexer.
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
      /// Applies two rules. Composite members appear only when their fields are non-null, while the
      /// thirteen scalars are always added. For a fresh object built with a context, the output
      /// holds Isultimolotedereceptores false, numbers 0 and empty strings, with no
      /// Certificadosdgi, Cotizacion, Dorraviawebnuvem or Webservices entries.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Reads the field, not gxTpr_Certificadosdgi, so serializing does not create an empty
         // list just to emit it.
         if ( gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificadosdgi != null )
         {
            AddObjectProperty("Certificadosdgi", gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificadosdgi, false);
         }
         if ( gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Cotizacion != null )
         {
            AddObjectProperty("Cotizacion", gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Cotizacion, false);
         }
         if ( gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem != null )
         {
            AddObjectProperty("Dorraviawebnuvem", gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem, false);
         }
         // From here on the values go through the getters. For scalars the getters simply return
         // the field, so zero and empty values are written too.
         AddObjectProperty("Isultimolotedereceptores", gxTpr_Isultimolotedereceptores, false);
         AddObjectProperty("ParAlgoritmoFirma", gxTpr_Paralgoritmofirma, false);
         AddObjectProperty("ParFormatoV19", gxTpr_Parformatov19, false);
         AddObjectProperty("ParFormatoV21", gxTpr_Parformatov21, false);
         AddObjectProperty("ParFormatoV221", gxTpr_Parformatov221, false);
         AddObjectProperty("ParIntervaloConsultaLicencia", gxTpr_Parintervaloconsultalicencia, false);
         AddObjectProperty("ParRutDGI", gxTpr_Parrutdgi, false);
         AddObjectProperty("ParRutDGITestes", gxTpr_Parrutdgitestes, false);
         AddObjectProperty("ParStatusDGI", gxTpr_Parstatusdgi, false);
         AddObjectProperty("ParUICotizacion", gxTpr_Paruicotizacion, false);
         AddObjectProperty("ParValToleranciaMontos", gxTpr_Parvaltoleranciamontos, false);
         AddObjectProperty("ParVersaoSincInHouse", gxTpr_Parversaosincinhouse, false);
         AddObjectProperty("Receptoreselectronicos", gxTpr_Receptoreselectronicos, false);
         // Applies the same null check as the other lists. It is written after
         // Receptoreselectronicos, matching the alphabetical order the calls follow.
         if ( gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Webservices != null )
         {
            AddObjectProperty("Webservices", gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Webservices, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XmlArray and XmlArrayItem make the XML form a Certificadosdgi wrapper element holding one
      /// Certificado element per entry. IsNullable=false means no xsi:nil element is written for a
      /// null entry.
      /// </summary>
      [SoapElement(ElementName="Certificadosdgi" )]
      [XmlArray(ElementName="Certificadosdgi"  )]
      [XmlArrayItemAttribute(ElementName="Certificado" , IsNullable=false )]
      public GXBaseCollection<SdtSDTComunicacionMigrateRetorno_Datos_Certificado> gxTpr_Certificadosdgi
      {
         get {
            // The first read creates an empty collection bound to this context and to the item
            // type name given as the second argument, so callers can add entries without a null
            // check.
            if ( gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificadosdgi == null )
            {
               gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificadosdgi = new GXBaseCollection<SdtSDTComunicacionMigrateRetorno_Datos_Certificado>( context, "SDTComunicacionMigrateRetorno.Datos.Certificado", "");
            }
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificadosdgi ;
         }
         // A null assignment is allowed. ToJSON then omits the list, and the next getter call
         // replaces it with a new empty one.
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificadosdgi = value;
            SetDirty("Certificadosdgi");
         }
      }

      /// <summary>
      /// Follows the same pattern as Certificadosdgi: the XML wraps each entry in a CotizacionItem
      /// element inside Cotizacion.
      /// </summary>
      [SoapElement(ElementName="Cotizacion" )]
      [XmlArray(ElementName="Cotizacion"  )]
      [XmlArrayItemAttribute(ElementName="CotizacionItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTComunicacionMigrateRetorno_Datos_CotizacionItem> gxTpr_Cotizacion
      {
         // Built lazily like the certificate list, using the CotizacionItem type name.
         get {
            if ( gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Cotizacion == null )
            {
               gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Cotizacion = new GXBaseCollection<SdtSDTComunicacionMigrateRetorno_Datos_CotizacionItem>( context, "SDTComunicacionMigrateRetorno.Datos.CotizacionItem", "");
            }
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Cotizacion ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Cotizacion = value;
            SetDirty("Cotizacion");
         }
      }

      /// <summary>
      /// A single nested object rather than a list, serialized as one Dorraviawebnuvem element.
      /// </summary>
      [SoapElement(ElementName="Dorraviawebnuvem" )]
      [XmlElement(ElementName="Dorraviawebnuvem"  )]
      public SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem gxTpr_Dorraviawebnuvem
      {
         // Created on first read with this object's context. Chained access, such as
         // gxTpr_Dorraviawebnuvem followed by one of its members, therefore never hits null.
         get {
            if ( gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem == null )
            {
               gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem = new SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem(context);
            }
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem = value;
            SetDirty("Dorraviawebnuvem");
         }
      }

      /// <summary>
      /// Boolean flag with a default of false. ToJSON writes it even when false.
      /// </summary>
      [SoapElement(ElementName="Isultimolotedereceptores" )]
      [XmlElement(ElementName="Isultimolotedereceptores"  )]
      public bool gxTpr_Isultimolotedereceptores
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Isultimolotedereceptores ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Isultimolotedereceptores = value;
            SetDirty("Isultimolotedereceptores");
         }
      }

      /// <summary>
      /// This field, ParIntervaloConsultaLicencia and ParStatusDGI are short, holding -32,768 to
      /// 32,767. Assigning an int needs an explicit cast, and an unchecked cast wraps: (short)40000
      /// becomes -25536.
      /// </summary>
      [SoapElement(ElementName="ParAlgoritmoFirma" )]
      [XmlElement(ElementName="ParAlgoritmoFirma"  )]
      public short gxTpr_Paralgoritmofirma
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Paralgoritmofirma ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Paralgoritmofirma = value;
            SetDirty("Paralgoritmofirma");
         }
      }

      /// <summary>
      /// The three format strings start as empty text, never null, unless a caller assigns null
      /// through the setter.
      /// </summary>
      [SoapElement(ElementName="ParFormatoV19" )]
      [XmlElement(ElementName="ParFormatoV19"  )]
      public string gxTpr_Parformatov19
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parformatov19 ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parformatov19 = value;
            SetDirty("Parformatov19");
         }
      }

      [SoapElement(ElementName="ParFormatoV21" )]
      [XmlElement(ElementName="ParFormatoV21"  )]
      public string gxTpr_Parformatov21
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parformatov21 ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parformatov21 = value;
            SetDirty("Parformatov21");
         }
      }

      [SoapElement(ElementName="ParFormatoV221" )]
      [XmlElement(ElementName="ParFormatoV221"  )]
      public string gxTpr_Parformatov221
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parformatov221 ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parformatov221 = value;
            SetDirty("Parformatov221");
         }
      }

      [SoapElement(ElementName="ParIntervaloConsultaLicencia" )]
      [XmlElement(ElementName="ParIntervaloConsultaLicencia"  )]
      public short gxTpr_Parintervaloconsultalicencia
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parintervaloconsultalicencia ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parintervaloconsultalicencia = value;
            SetDirty("Parintervaloconsultalicencia");
         }
      }

      /// <summary>
      /// ParRutDGI and ParRutDGITestes are two separate strings with the same empty default. This
      /// class does not relate one to the other.
      /// </summary>
      [SoapElement(ElementName="ParRutDGI" )]
      [XmlElement(ElementName="ParRutDGI"  )]
      public string gxTpr_Parrutdgi
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parrutdgi ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parrutdgi = value;
            SetDirty("Parrutdgi");
         }
      }

      [SoapElement(ElementName="ParRutDGITestes" )]
      [XmlElement(ElementName="ParRutDGITestes"  )]
      public string gxTpr_Parrutdgitestes
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parrutdgitestes ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parrutdgitestes = value;
            SetDirty("Parrutdgitestes");
         }
      }

      [SoapElement(ElementName="ParStatusDGI" )]
      [XmlElement(ElementName="ParStatusDGI"  )]
      public short gxTpr_Parstatusdgi
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parstatusdgi ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parstatusdgi = value;
            SetDirty("Parstatusdgi");
         }
      }

      /// <summary>
      /// A decimal keeps base-10 digits exactly, so an amount like 0.1 is stored without the
      /// rounding a double would add.
      /// </summary>
      [SoapElement(ElementName="ParUICotizacion" )]
      [XmlElement(ElementName="ParUICotizacion"  )]
      public decimal gxTpr_Paruicotizacion
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Paruicotizacion ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Paruicotizacion = value;
            SetDirty("Paruicotizacion");
         }
      }

      /// <summary>
      /// Also a decimal. ToJSON writes 0 when it was never set.
      /// </summary>
      [SoapElement(ElementName="ParValToleranciaMontos" )]
      [XmlElement(ElementName="ParValToleranciaMontos"  )]
      public decimal gxTpr_Parvaltoleranciamontos
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parvaltoleranciamontos ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parvaltoleranciamontos = value;
            SetDirty("Parvaltoleranciamontos");
         }
      }

      /// <summary>
      /// A long, so values beyond the int range are kept whole.
      /// </summary>
      [SoapElement(ElementName="ParVersaoSincInHouse" )]
      [XmlElement(ElementName="ParVersaoSincInHouse"  )]
      public long gxTpr_Parversaosincinhouse
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parversaosincinhouse ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parversaosincinhouse = value;
            SetDirty("Parversaosincinhouse");
         }
      }

      /// <summary>
      /// A plain string, not a list. Whatever it holds is written as one element and one JSON
      /// value.
      /// </summary>
      [SoapElement(ElementName="Receptoreselectronicos" )]
      [XmlElement(ElementName="Receptoreselectronicos"  )]
      public string gxTpr_Receptoreselectronicos
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Receptoreselectronicos ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Receptoreselectronicos = value;
            SetDirty("Receptoreselectronicos");
         }
      }

      /// <summary>
      /// In XML this becomes a Webservices wrapper with one WS element per entry.
      /// </summary>
      [SoapElement(ElementName="Webservices" )]
      [XmlArray(ElementName="Webservices"  )]
      [XmlArrayItemAttribute(ElementName="WS" , IsNullable=false )]
      public GXBaseCollection<SdtSDTComunicacionMigrateRetorno_Datos_WS> gxTpr_Webservices
      {
         // Created empty on first read, with the WS item type name and this context.
         get {
            if ( gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Webservices == null )
            {
               gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Webservices = new GXBaseCollection<SdtSDTComunicacionMigrateRetorno_Datos_WS>( context, "SDTComunicacionMigrateRetorno.Datos.WS", "");
            }
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Webservices ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Webservices = value;
            SetDirty("Webservices");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets only the six strings to empty text. The lists and the nested object stay null until
      /// their getters create them, and the numeric and boolean fields keep their values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parformatov19 = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parformatov21 = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parformatov221 = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parrutdgi = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parrutdgitestes = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Receptoreselectronicos = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Every instance of this type shares this table through JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The four composite fields start null, and ToJSON relies on that null to leave unused ones
      /// out. Giving them an initial value would make them always appear.
      /// </summary>
      protected GXBaseCollection<SdtSDTComunicacionMigrateRetorno_Datos_Certificado> gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Certificadosdgi=null ;
      protected GXBaseCollection<SdtSDTComunicacionMigrateRetorno_Datos_CotizacionItem> gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Cotizacion=null ;
      protected SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem=null ;
      protected bool gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Isultimolotedereceptores ;
      protected short gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Paralgoritmofirma ;
      protected string gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parformatov19 ;
      protected string gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parformatov21 ;
      protected string gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parformatov221 ;
      protected short gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parintervaloconsultalicencia ;
      protected string gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parrutdgi ;
      protected string gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parrutdgitestes ;
      protected short gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parstatusdgi ;
      protected decimal gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Paruicotizacion ;
      protected decimal gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parvaltoleranciamontos ;
      protected long gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Parversaosincinhouse ;
      protected string gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Receptoreselectronicos ;
      protected GXBaseCollection<SdtSDTComunicacionMigrateRetorno_Datos_WS> gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Webservices=null ;
      #endregion
   }
}
