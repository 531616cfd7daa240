/*
 * Represents one client entry of a provider declaration: a date-time range, a business name, a
 * RUC, a sequence, a type and a record type, plus a nested collection of solution items. Scalar
 * values sit in protected backing fields behind gxTpr_ properties that pass the property name to
 * SetDirty on each typed set. The object is written out through ToJSON or through XML and SOAP
 * attributes with the type name SDTDeclaracionProvedores.ClientesItem. The Soluciones collection
 * is created only when its property is first read, using the stored context, and ToJSON includes
 * it only once it exists. DateTime.MinValue marks a date as unset.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDeclaracionProvedores.ClientesItem")]
   [XmlType(TypeName="SDTDeclaracionProvedores.ClientesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDeclaracionProvedores_ClientesItem : GxUserType
   {
      /// <summary>
      /// Used by serializers. It leaves context unassigned but sets both string fields to empty
      /// strings so they never start as null, matching what initialize() does for the other
      /// constructor.
      /// </summary>
      public SdtSDTDeclaracionProvedores_ClientesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclirrazsocial = "";
         gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Deccliruc = "";
      }

      /// <summary>
      /// Assigns context first because the Soluciones getter passes it to the collection it
      /// creates. initialize() then sets the dates to DateTime.MinValue and the strings to empty.
      /// </summary>
      public SdtSDTDeclaracionProvedores_ClientesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks the name up in the static mapper shared by all instances, creating an empty table on
      /// the first call. No entries are added here, so with the table as created the result is null
      /// for any name.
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
      /// Emits the scalar values in a fixed order, with date-times converted to text by
      /// DateTimeUtil.TToC2. The check reads the backing field rather than gxTpr_Soluciones so that
      /// serializing never creates the collection. A fresh item therefore produces no Soluciones
      /// key, but once any code has read gxTpr_Soluciones the key appears, even if the collection
      /// is empty.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("DecCliFechaDesde", DateTimeUtil.TToC2( gxTpr_Decclifechadesde), false);
         AddObjectProperty("DecCliFechaHasta", DateTimeUtil.TToC2( gxTpr_Decclifechahasta), false);
         AddObjectProperty("DecClirRazSocial", gxTpr_Decclirrazsocial, false);
         AddObjectProperty("DecCliRUC", gxTpr_Deccliruc, false);
         AddObjectProperty("DecCliSec", gxTpr_Decclisec, false);
         AddObjectProperty("DecCliTipo", gxTpr_Decclitipo, false);
         AddObjectProperty("DecCliTipoRegistro", gxTpr_Decclitiporegistro, false);
         if ( gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Soluciones != null )
         {
            AddObjectProperty("Soluciones", gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Soluciones, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// This string form of the start date-time replaces the XmlIgnore DateTime property in XML
      /// and SOAP. DateTime.MinValue reads as null and is written as a nil element because
      /// IsNullable is true; other values are formatted by GxDatetimeString. The setter parses with
      /// DateTimeUtil.CToT2 and stores the result without calling SetDirty.
      /// </summary>
      [SoapElement(ElementName="DecCliFechaDesde" )]
      [XmlElement(ElementName="DecCliFechaDesde" , IsNullable=true )]
      public string gxTpr_Decclifechadesde_Nullable
      {
         get {
            if ( gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclifechadesde == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclifechadesde).value ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclifechadesde = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed start date-time for program code, kept out of XML so that only the string form above
      /// carries the element.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Decclifechadesde
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclifechadesde ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclifechadesde = value;
            SetDirty("Decclifechadesde");
         }
      }

      /// <summary>
      /// Applies the same handling to the end date-time: null for DateTime.MinValue,
      /// GxDatetimeString text otherwise, and parsing through DateTimeUtil.CToT2 without SetDirty.
      /// </summary>
      [SoapElement(ElementName="DecCliFechaHasta" )]
      [XmlElement(ElementName="DecCliFechaHasta" , IsNullable=true )]
      public string gxTpr_Decclifechahasta_Nullable
      {
         get {
            if ( gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclifechahasta == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclifechahasta).value ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclifechahasta = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Decclifechahasta
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclifechahasta ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclifechahasta = value;
            SetDirty("Decclifechahasta");
         }
      }

      [SoapElement(ElementName="DecClirRazSocial" )]
      [XmlElement(ElementName="DecClirRazSocial"  )]
      public string gxTpr_Decclirrazsocial
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclirrazsocial ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclirrazsocial = value;
            SetDirty("Decclirrazsocial");
         }
      }

      [SoapElement(ElementName="DecCliRUC" )]
      [XmlElement(ElementName="DecCliRUC"  )]
      public string gxTpr_Deccliruc
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Deccliruc ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Deccliruc = value;
            SetDirty("Deccliruc");
         }
      }

      /// <summary>
      /// Unlike the other numeric fields, this sequence is an int rather than a short.
      /// </summary>
      [SoapElement(ElementName="DecCliSec" )]
      [XmlElement(ElementName="DecCliSec"  )]
      public int gxTpr_Decclisec
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclisec ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclisec = value;
            SetDirty("Decclisec");
         }
      }

      [SoapElement(ElementName="DecCliTipo" )]
      [XmlElement(ElementName="DecCliTipo"  )]
      public short gxTpr_Decclitipo
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclitipo ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclitipo = value;
            SetDirty("Decclitipo");
         }
      }

      [SoapElement(ElementName="DecCliTipoRegistro" )]
      [XmlElement(ElementName="DecCliTipoRegistro"  )]
      public short gxTpr_Decclitiporegistro
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclitiporegistro ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclitiporegistro = value;
            SetDirty("Decclitiporegistro");
         }
      }

      /// <summary>
      /// Serialized as a Soluciones element whose children are SolucionesItem elements. On first
      /// read the getter creates an empty collection tagged with the nested type name, so callers
      /// can add items without a null check. Assigning null through the setter returns the item to
      /// the state where ToJSON omits the key and the next read creates a new collection.
      /// </summary>
      [SoapElement(ElementName="Soluciones" )]
      [XmlArray(ElementName="Soluciones"  )]
      [XmlArrayItemAttribute(ElementName="SolucionesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem> gxTpr_Soluciones
      {
         get {
            if ( gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Soluciones == null )
            {
               gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Soluciones = new GXBaseCollection<SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem>( context, "SDTDeclaracionProvedores.ClientesItem.SolucionesItem", "");
            }
            return gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Soluciones ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Soluciones = value;
            SetDirty("Soluciones");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the dates to DateTime.MinValue, the unset marker for the string properties, and the
      /// text fields to empty. It leaves Soluciones null so the collection is still created lazily.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclifechadesde = DateTime.MinValue;
         gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclifechahasta = DateTime.MinValue;
         gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclirrazsocial = "";
         gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Deccliruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclifechadesde ;
      protected DateTime gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclifechahasta ;
      protected string gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclirrazsocial ;
      protected string gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Deccliruc ;
      protected int gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclisec ;
      protected short gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclitipo ;
      protected short gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Decclitiporegistro ;
      /// <summary>
      /// Starts as null and is set only by the gxTpr_Soluciones getter or setter; ToJSON tests this
      /// field directly.
      /// </summary>
      protected GXBaseCollection<SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem> gxTv_SdtSDTDeclaracionProvedores_ClientesItem_Soluciones=null ;
      #endregion
   }
}
