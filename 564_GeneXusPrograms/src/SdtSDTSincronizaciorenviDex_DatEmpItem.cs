/*
 * Describes one company entry in a synchronization request: identity strings, a status code, two
 * timestamps and three nested lists (billing data, branch data and extensions), each holding items
 * of its own generated type. Values come in through the gxTpr_ setters or the XML/SOAP serializer,
 * and go out through ToJSON or serialization. The lists are created on first read with the
 * instance's context, so building entries through the context constructor gives them a context.
 * Dates use DateTime.MinValue to mean no value, and the string-typed _Nullable properties turn
 * that into a null element.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizaciorenviDex.DatEmpItem")]
   [XmlType(TypeName="SDTSincronizaciorenviDex.DatEmpItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizaciorenviDex_DatEmpItem : GxUserType
   {
      /// <summary>
      /// Serializer constructor: it sets the four strings to empty and leaves context unset. The
      /// two dates keep their default, DateTime.MinValue, which is the same value initialize
      /// assigns.
      /// </summary>
      public SdtSDTSincronizaciorenviDex_DatEmpItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempemailresponsablerut = "";
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insemprazsocial = "";
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempruc = "";
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempsitioweb = "";
      }

      /// <summary>
      /// Stores context first because the collection getters pass it to every collection they
      /// create.
      /// </summary>
      public SdtSDTSincronizaciorenviDex_DatEmpItem( IGxContext context )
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
      /// A collection is emitted only when its backing field is non-null. A list that was never
      /// read or assigned is left out, but one that was merely read through its getter appears even
      /// if empty. Scalar fields are always written, and dates are converted to text with
      /// DateTimeUtil.TToC2.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Datosfacturacion != null )
         {
            AddObjectProperty("Datosfacturacion", gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Datosfacturacion, false);
         }
         if ( gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Datossucursal != null )
         {
            AddObjectProperty("DatosSucursal", gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Datossucursal, false);
         }
         AddObjectProperty("InsEmpEmailResponsableRUT", gxTpr_Insempemailresponsablerut, false);
         if ( gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempextensoes != null )
         {
            AddObjectProperty("InsEmpExtensoes", gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempextensoes, false);
         }
         // A date still at DateTime.MinValue goes to TToC2 unchanged; only the XML _Nullable
         // properties map that value to null.
         AddObjectProperty("InsEmpFchHorUltimaSincronizacion", DateTimeUtil.TToC2( gxTpr_Insempfchhorultimasincronizacion), false);
         AddObjectProperty("InsEmpFechaUltimoReporteDiario", DateTimeUtil.TToC2( gxTpr_Insempfechaultimoreportediario), false);
         AddObjectProperty("InsEmpRazSocial", gxTpr_Insemprazsocial, false);
         AddObjectProperty("InsEmpRUC", gxTpr_Insempruc, false);
         AddObjectProperty("InsEmpSitioWeb", gxTpr_Insempsitioweb, false);
         AddObjectProperty("InsEmpStatus", gxTpr_Insempstatus, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datosfacturacion" )]
      [XmlArray(ElementName="Datosfacturacion"  )]
      [XmlArrayItemAttribute(ElementName="DatFacItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem> gxTpr_Datosfacturacion
      {
         // The first get allocates an empty collection whose item name,
         // SDTSincronizaciorenviDex.DatEmpItem.DatFacItem, matches the XmlType of the item class,
         // so callers can add to it without a null check.
         get {
            if ( gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Datosfacturacion == null )
            {
               gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Datosfacturacion = new GXBaseCollection<SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem>( context, "SDTSincronizaciorenviDex.DatEmpItem.DatFacItem", "");
            }
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Datosfacturacion ;
         }
         // Assigning null is accepted: ToJSON then omits the list, and the next get replaces it
         // with a new empty one.
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Datosfacturacion = value;
            SetDirty("Datosfacturacion");
         }
      }

      [SoapElement(ElementName="DatosSucursal" )]
      [XmlArray(ElementName="DatosSucursal"  )]
      [XmlArrayItemAttribute(ElementName="DatSucItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem> gxTpr_Datossucursal
      {
         // Same lazy pattern as gxTpr_Datosfacturacion, with the item name
         // SDTSincronizaciorenviDex.DatEmpItem.DatSucItem matching that class's XmlType.
         get {
            if ( gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Datossucursal == null )
            {
               gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Datossucursal = new GXBaseCollection<SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem>( context, "SDTSincronizaciorenviDex.DatEmpItem.DatSucItem", "");
            }
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Datossucursal ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Datossucursal = value;
            SetDirty("Datossucursal");
         }
      }

      [SoapElement(ElementName="InsEmpEmailResponsableRUT" )]
      [XmlElement(ElementName="InsEmpEmailResponsableRUT"  )]
      public string gxTpr_Insempemailresponsablerut
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempemailresponsablerut ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempemailresponsablerut = value;
            SetDirty("Insempemailresponsablerut");
         }
      }

      /// <summary>
      /// Created on first get like the other lists. The XML array is named InsEmpExtensoes, and
      /// each entry is an InsEmpExtensoesItem element.
      /// </summary>
      [SoapElement(ElementName="InsEmpExtensoes" )]
      [XmlArray(ElementName="InsEmpExtensoes"  )]
      [XmlArrayItemAttribute(ElementName="InsEmpExtensoesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem> gxTpr_Insempextensoes
      {
         get {
            if ( gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempextensoes == null )
            {
               gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempextensoes = new GXBaseCollection<SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem>( context, "SDTSincronizaciorenviDex.DatEmpItem.InsEmpExtensoesItem", "");
            }
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempextensoes ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempextensoes = value;
            SetDirty("Insempextensoes");
         }
      }

      [SoapElement(ElementName="InsEmpFchHorUltimaSincronizacion" )]
      [XmlElement(ElementName="InsEmpFchHorUltimaSincronizacion" , IsNullable=true )]
      public string gxTpr_Insempfchhorultimasincronizacion_Nullable
      {
         // This string twin exists for XML and SOAP. MinValue serializes as a null element, and
         // any other value is formatted by GxDatetimeString; for example, a freshly initialized
         // entry yields null here.
         get {
            if ( gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempfchhorultimasincronizacion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempfchhorultimasincronizacion).value ;
         }
         // Parses through DateTimeUtil.CToT2 and, unlike the DateTime property below, does not
         // call SetDirty.
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempfchhorultimasincronizacion = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Marked XmlIgnore and SoapIgnore, so the value is serialized only through the _Nullable
      /// string property above. Program code that reads or writes a DateTime goes through this one,
      /// which calls SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Insempfchhorultimasincronizacion
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempfchhorultimasincronizacion ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempfchhorultimasincronizacion = value;
            SetDirty("Insempfchhorultimasincronizacion");
         }
      }

      [SoapElement(ElementName="InsEmpFechaUltimoReporteDiario" )]
      [XmlElement(ElementName="InsEmpFechaUltimoReporteDiario" , IsNullable=true )]
      public string gxTpr_Insempfechaultimoreportediario_Nullable
      {
         // Same MinValue-to-null mapping as the synchronization timestamp above.
         get {
            if ( gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempfechaultimoreportediario == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempfechaultimoreportediario).value ;
         }
         // Also skips SetDirty, as the other _Nullable setter does.
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempfechaultimoreportediario = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Insempfechaultimoreportediario
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempfechaultimoreportediario ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempfechaultimoreportediario = value;
            SetDirty("Insempfechaultimoreportediario");
         }
      }

      [SoapElement(ElementName="InsEmpRazSocial" )]
      [XmlElement(ElementName="InsEmpRazSocial"  )]
      public string gxTpr_Insemprazsocial
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insemprazsocial ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insemprazsocial = value;
            SetDirty("Insemprazsocial");
         }
      }

      [SoapElement(ElementName="InsEmpRUC" )]
      [XmlElement(ElementName="InsEmpRUC"  )]
      public string gxTpr_Insempruc
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempruc ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempruc = value;
            SetDirty("Insempruc");
         }
      }

      [SoapElement(ElementName="InsEmpSitioWeb" )]
      [XmlElement(ElementName="InsEmpSitioWeb"  )]
      public string gxTpr_Insempsitioweb
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempsitioweb ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempsitioweb = value;
            SetDirty("Insempsitioweb");
         }
      }

      /// <summary>
      /// InsEmpStatus is a short that defaults to 0 and is always written by ToJSON.
      /// </summary>
      [SoapElement(ElementName="InsEmpStatus" )]
      [XmlElement(ElementName="InsEmpStatus"  )]
      public short gxTpr_Insempstatus
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempstatus ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempstatus = value;
            SetDirty("Insempstatus");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings to empty and both dates to MinValue. It neither clears nor creates the
      /// three collections, which stay null until first read.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempemailresponsablerut = "";
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempfchhorultimasincronizacion = DateTime.MinValue;
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempfechaultimoreportediario = DateTime.MinValue;
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insemprazsocial = "";
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempruc = "";
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempsitioweb = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Private and static, so all instances share it; JsonMap only ever reads it, so lookups
      /// return null.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Null until the first get or an explicit set. ToJSON tests these backing fields rather than
      /// the properties, so serializing does not create empty lists.
      /// </summary>
      protected GXBaseCollection<SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem> gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Datosfacturacion=null ;
      protected GXBaseCollection<SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem> gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Datossucursal=null ;
      protected string gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempemailresponsablerut ;
      protected GXBaseCollection<SdtSDTSincronizaciorenviDex_DatEmpItem_InsEmpExtensoesItem> gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempextensoes=null ;
      protected DateTime gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempfchhorultimasincronizacion ;
      protected DateTime gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempfechaultimoreportediario ;
      protected string gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insemprazsocial ;
      protected string gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempruc ;
      protected string gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempsitioweb ;
      protected short gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_Insempstatus ;
      #endregion
   }
}
