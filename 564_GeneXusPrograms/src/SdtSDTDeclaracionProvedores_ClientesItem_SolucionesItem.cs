/*
 * Represents one solution entry inside a client item: a decimal product code, a date-time range, a
 * sequence, a type and a record type, plus a nested collection of process items. It has the same
 * shape as its parent: backing fields behind gxTpr_ properties that pass the property name to
 * SetDirty on typed sets, JSON output through ToJSON, and XML and SOAP output through attributes
 * with the type name SDTDeclaracionProvedores.ClientesItem.SolucionesItem. The Processos
 * collection is created on first read with the stored context and appears in JSON only after that.
 * DateTime.MinValue marks a date as unset and becomes null in the string date properties.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDeclaracionProvedores.ClientesItem.SolucionesItem")]
   [XmlType(TypeName="SDTDeclaracionProvedores.ClientesItem.SolucionesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem : GxUserType
   {
      /// <summary>
      /// Used by serializers; context stays unassigned here, so a Processos collection that the
      /// getter later creates receives the context field as it stands at that moment.
      /// </summary>
      public SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Sets context before initialize() so the Processos getter can hand it to the collection it
      /// creates.
      /// </summary>
      public SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Reads from the static mapper shared across instances, creating it empty on the first call.
      /// Nothing here fills it, so as created every lookup returns null.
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
      /// Writes the product code, both date-times (through DateTimeUtil.TToC2) and the short fields
      /// in a fixed order. Testing the backing field instead of gxTpr_Processos means serialization
      /// never creates the collection. For example, an item whose Processos was never read emits
      /// six keys, while one whose Processos was read once emits seven, the seventh holding the
      /// empty collection.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("DecCliSolCodPro", gxTpr_Decclisolcodpro, false);
         AddObjectProperty("DecCliSolFechaDesde", DateTimeUtil.TToC2( gxTpr_Decclisolfechadesde), false);
         AddObjectProperty("DecCliSolFechaHasta", DateTimeUtil.TToC2( gxTpr_Decclisolfechahasta), false);
         AddObjectProperty("DecCliSolSec", gxTpr_Decclisolsec, false);
         AddObjectProperty("DecCliSolTipo", gxTpr_Decclisoltipo, false);
         AddObjectProperty("DecCliSolTipoRegistro", gxTpr_Decclisoltiporegistro, false);
         if ( gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Processos != null )
         {
            AddObjectProperty("Processos", gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Processos, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The only decimal field in this type; it starts at 0 and initialize() does not change it.
      /// </summary>
      [SoapElement(ElementName="DecCliSolCodPro" )]
      [XmlElement(ElementName="DecCliSolCodPro"  )]
      public decimal gxTpr_Decclisolcodpro
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisolcodpro ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisolcodpro = value;
            SetDirty("Decclisolcodpro");
         }
      }

      /// <summary>
      /// This string form of the start date-time is used by XML and SOAP in place of the typed
      /// property below. DateTime.MinValue reads as null, which IsNullable=true writes as a nil
      /// element; other values go through GxDatetimeString. The setter parses with
      /// DateTimeUtil.CToT2 and writes the field without SetDirty.
      /// </summary>
      [SoapElement(ElementName="DecCliSolFechaDesde" )]
      [XmlElement(ElementName="DecCliSolFechaDesde" , IsNullable=true )]
      public string gxTpr_Decclisolfechadesde_Nullable
      {
         get {
            if ( gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisolfechadesde == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisolfechadesde).value ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisolfechadesde = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed start date-time for code; XmlIgnore leaves the string form above as the only XML
      /// element for this value.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Decclisolfechadesde
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisolfechadesde ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisolfechadesde = value;
            SetDirty("Decclisolfechadesde");
         }
      }

      /// <summary>
      /// Follows the same pattern for the end date-time: null for DateTime.MinValue,
      /// GxDatetimeString text otherwise, and DateTimeUtil.CToT2 parsing without SetDirty.
      /// </summary>
      [SoapElement(ElementName="DecCliSolFechaHasta" )]
      [XmlElement(ElementName="DecCliSolFechaHasta" , IsNullable=true )]
      public string gxTpr_Decclisolfechahasta_Nullable
      {
         get {
            if ( gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisolfechahasta == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisolfechahasta).value ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisolfechahasta = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Decclisolfechahasta
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisolfechahasta ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisolfechahasta = value;
            SetDirty("Decclisolfechahasta");
         }
      }

      [SoapElement(ElementName="DecCliSolSec" )]
      [XmlElement(ElementName="DecCliSolSec"  )]
      public short gxTpr_Decclisolsec
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisolsec ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisolsec = value;
            SetDirty("Decclisolsec");
         }
      }

      [SoapElement(ElementName="DecCliSolTipo" )]
      [XmlElement(ElementName="DecCliSolTipo"  )]
      public short gxTpr_Decclisoltipo
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisoltipo ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisoltipo = value;
            SetDirty("Decclisoltipo");
         }
      }

      [SoapElement(ElementName="DecCliSolTipoRegistro" )]
      [XmlElement(ElementName="DecCliSolTipoRegistro"  )]
      public short gxTpr_Decclisoltiporegistro
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisoltiporegistro ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisoltiporegistro = value;
            SetDirty("Decclisoltiporegistro");
         }
      }

      /// <summary>
      /// Serialized as a Processos element with ProcessosItem children. On first read the getter
      /// creates an empty collection tagged with the nested type name. The setter replaces it and
      /// may set it back to null, which restores the state where ToJSON leaves the key out.
      /// </summary>
      [SoapElement(ElementName="Processos" )]
      [XmlArray(ElementName="Processos"  )]
      [XmlArrayItemAttribute(ElementName="ProcessosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem> gxTpr_Processos
      {
         get {
            if ( gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Processos == null )
            {
               gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Processos = new GXBaseCollection<SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem>( context, "SDTDeclaracionProvedores.ClientesItem.SolucionesItem.ProcessosItem", "");
            }
            return gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Processos ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Processos = value;
            SetDirty("Processos");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets both dates to DateTime.MinValue; Processos stays null and the numeric fields stay 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisolfechadesde = DateTime.MinValue;
         gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisolfechahasta = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected decimal gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisolcodpro ;
      protected DateTime gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisolfechadesde ;
      protected DateTime gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisolfechahasta ;
      protected short gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisolsec ;
      protected short gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisoltipo ;
      protected short gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Decclisoltiporegistro ;
      /// <summary>
      /// Null until the gxTpr_Processos getter or setter runs; ToJSON checks this field rather than
      /// the property.
      /// </summary>
      protected GXBaseCollection<SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem> gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_Processos=null ;
      #endregion
   }
}
