/*
 * Holds one entry with a sequence number, a record type, a type code and a start and an end date,
 * and maps it to XML, SOAP and JSON. Unlike the Proceso classes, its dates go through the date
 * forms of the GeneXus utilities (GxDateString, DateTimeUtil.CToD2 and DToC2) rather than the
 * date-time ones. Each typed setter stores its field and calls SetDirty. The XML serializer uses
 * the string "_Nullable" properties, which turn an unset DateTime.MinValue into nil. The context
 * constructor runs initialize, and the parameterless one serves the XML serializer.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and type name "item" carry no class-specific prefix, and the namespace is empty, so
   /// in XML this type is known only by that generic name.
   /// </summary>
   [XmlRoot(ElementName="item")]
   [XmlType(TypeName="item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDeclaracionProvedoresProcessosClientes_item : GxUserType
   {
      /// <summary>
      /// Used by the XML serializer. Both dates start at DateTime.MinValue, the default of a
      /// DateTime field.
      /// </summary>
      public SdtSDTDeclaracionProvedoresProcessosClientes_item( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDeclaracionProvedoresProcessosClientes_item( IGxContext context )
      {
         this.context = context;
         // initialize sets both dates to DateTime.MinValue, which the "_Nullable" getters turn
         // into null.
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up a JSON name in a static map created on the first call and shared by every
      /// instance. A key with no entry returns null.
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

      public override void ToJSON( bool includeState)
      {
         // The keys match the XML element names, with capitals such as "DecCliSolProcFechaDesde",
         // while SetDirty gets the lower-case forms. Dates are written through DateTimeUtil.DToC2,
         // the date form, not TToC2.
         AddObjectProperty("DecCliSolProcSec", gxTpr_Decclisolprocsec, false);
         AddObjectProperty("DecCliSolProcTipoRegistro", gxTpr_Decclisolproctiporegistro, false);
         AddObjectProperty("DecCliSolProcTipo", gxTpr_Decclisolproctipo, false);
         AddObjectProperty("DecCliSolProcFechaDesde", DateTimeUtil.DToC2( gxTpr_Decclisolprocfechadesde), false);
         AddObjectProperty("DecCliSolProcFechaHasta", DateTimeUtil.DToC2( gxTpr_Decclisolprocfechahasta), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="DecCliSolProcSec" )]
      [XmlElement(ElementName="DecCliSolProcSec"  )]
      public short gxTpr_Decclisolprocsec
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolprocsec ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolprocsec = value;
            SetDirty("Decclisolprocsec");
         }
      }

      [SoapElement(ElementName="DecCliSolProcTipoRegistro" )]
      [XmlElement(ElementName="DecCliSolProcTipoRegistro"  )]
      public short gxTpr_Decclisolproctiporegistro
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolproctiporegistro ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolproctiporegistro = value;
            SetDirty("Decclisolproctiporegistro");
         }
      }

      [SoapElement(ElementName="DecCliSolProcTipo" )]
      [XmlElement(ElementName="DecCliSolProcTipo"  )]
      public short gxTpr_Decclisolproctipo
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolproctipo ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolproctipo = value;
            SetDirty("Decclisolproctipo");
         }
      }

      [SoapElement(ElementName="DecCliSolProcFechaDesde" )]
      [XmlElement(ElementName="DecCliSolProcFechaDesde" , IsNullable=true )]
      public string gxTpr_Decclisolprocfechadesde_Nullable
      {
         get {
            // An unset date (DateTime.MinValue) gives null, so the element is written as nil
            // because IsNullable=true. Other values are formatted by GxDateString rather than
            // GxDatetimeString.
            if ( gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolprocfechadesde == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolprocfechadesde).value ;
         }
         set {
            // The text is parsed with DateTimeUtil.CToD2, the date form. This setter does not call
            // SetDirty, while the DateTime property does.
            gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolprocfechadesde = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Decclisolprocfechadesde
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolprocfechadesde ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolprocfechadesde = value;
            SetDirty("Decclisolprocfechadesde");
         }
      }

      [SoapElement(ElementName="DecCliSolProcFechaHasta" )]
      [XmlElement(ElementName="DecCliSolProcFechaHasta" , IsNullable=true )]
      public string gxTpr_Decclisolprocfechahasta_Nullable
      {
         get {
            // Same rule as the start date: DateTime.MinValue becomes null, otherwise GxDateString
            // formats it.
            if ( gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolprocfechahasta == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolprocfechahasta).value ;
         }
         set {
            // Parsed with DateTimeUtil.CToD2, without SetDirty.
            gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolprocfechahasta = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Decclisolprocfechahasta
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolprocfechahasta ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolprocfechahasta = value;
            SetDirty("Decclisolprocfechahasta");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolprocfechadesde = DateTime.MinValue;
         gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolprocfechahasta = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so every instance shares one map.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolprocsec ;
      protected short gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolproctiporegistro ;
      protected short gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolproctipo ;
      protected DateTime gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolprocfechadesde ;
      protected DateTime gxTv_SdtSDTDeclaracionProvedoresProcessosClientes_item_Decclisolprocfechahasta ;
      #endregion
   }
}
