/*
 * Represents one process entry at the bottom of the client, solution and process nesting: a
 * date-time range, a sequence, a type and a record type, with no child collections. Values live in
 * protected backing fields behind gxTpr_ properties, and typed setters pass the property name to
 * SetDirty. The object is written through ToJSON or through XML and SOAP attributes with the type
 * name SDTDeclaracionProvedores.ClientesItem.SolucionesItem.ProcessosItem. Each date has a
 * DateTime property for code and a string property for XML, with DateTime.MinValue meaning unset
 * and appearing as a nil element.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDeclaracionProvedores.ClientesItem.SolucionesItem.ProcessosItem")]
   [XmlType(TypeName="SDTDeclaracionProvedores.ClientesItem.SolucionesItem.ProcessosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem : GxUserType
   {
      public SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context, then runs initialize() to put both dates at DateTime.MinValue.
      /// </summary>
      public SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Uses the static mapper shared by all instances, created empty on the first call. Because
      /// nothing adds entries, any name returns null while the table stays as created.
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
      /// Writes all five values in a fixed order; with no collections there is no conditional key,
      /// so the output always has the same five names. The date-times pass through
      /// DateTimeUtil.TToC2 and are written even when unset, so an item left at DateTime.MinValue
      /// still gets both date keys.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("DecCliSolProcFechaDesde", DateTimeUtil.TToC2( gxTpr_Decclisolprocfechadesde), false);
         AddObjectProperty("DecCliSolProcFechaHasta", DateTimeUtil.TToC2( gxTpr_Decclisolprocfechahasta), false);
         AddObjectProperty("DecCliSolProcSec", gxTpr_Decclisolprocsec, false);
         AddObjectProperty("DecCliSolProcTipo", gxTpr_Decclisolproctipo, false);
         AddObjectProperty("DecCliSolProcTipoRegistro", gxTpr_Decclisolproctiporegistro, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// This string form of the start date-time carries the XML and SOAP element.
      /// DateTime.MinValue reads as null and, since IsNullable is true, becomes a nil element;
      /// other values are formatted by GxDatetimeString. The setter parses with DateTimeUtil.CToT2
      /// and stores the value without calling SetDirty.
      /// </summary>
      [SoapElement(ElementName="DecCliSolProcFechaDesde" )]
      [XmlElement(ElementName="DecCliSolProcFechaDesde" , IsNullable=true )]
      public string gxTpr_Decclisolprocfechadesde_Nullable
      {
         get {
            if ( gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolprocfechadesde == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolprocfechadesde).value ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolprocfechadesde = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed start date-time for code, excluded from XML so the element is not written twice.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Decclisolprocfechadesde
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolprocfechadesde ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolprocfechadesde = value;
            SetDirty("Decclisolprocfechadesde");
         }
      }

      /// <summary>
      /// Applies the same rules to the end date-time: null for DateTime.MinValue, GxDatetimeString
      /// otherwise, and CToT2 parsing without SetDirty.
      /// </summary>
      [SoapElement(ElementName="DecCliSolProcFechaHasta" )]
      [XmlElement(ElementName="DecCliSolProcFechaHasta" , IsNullable=true )]
      public string gxTpr_Decclisolprocfechahasta_Nullable
      {
         get {
            if ( gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolprocfechahasta == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolprocfechahasta).value ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolprocfechahasta = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed end date-time for code; only the string property above appears in XML.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Decclisolprocfechahasta
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolprocfechahasta ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolprocfechahasta = value;
            SetDirty("Decclisolprocfechahasta");
         }
      }

      [SoapElement(ElementName="DecCliSolProcSec" )]
      [XmlElement(ElementName="DecCliSolProcSec"  )]
      public short gxTpr_Decclisolprocsec
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolprocsec ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolprocsec = value;
            SetDirty("Decclisolprocsec");
         }
      }

      [SoapElement(ElementName="DecCliSolProcTipo" )]
      [XmlElement(ElementName="DecCliSolProcTipo"  )]
      public short gxTpr_Decclisolproctipo
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolproctipo ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolproctipo = value;
            SetDirty("Decclisolproctipo");
         }
      }

      [SoapElement(ElementName="DecCliSolProcTipoRegistro" )]
      [XmlElement(ElementName="DecCliSolProcTipoRegistro"  )]
      public short gxTpr_Decclisolproctiporegistro
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolproctiporegistro ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolproctiporegistro = value;
            SetDirty("Decclisolproctiporegistro");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets both dates to DateTime.MinValue, the value the string properties report as null; the
      /// short fields keep their default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolprocfechadesde = DateTime.MinValue;
         gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolprocfechahasta = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared across all instances of this class and created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolprocfechadesde ;
      protected DateTime gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolprocfechahasta ;
      protected short gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolprocsec ;
      protected short gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolproctipo ;
      protected short gxTv_SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem_Decclisolproctiporegistro ;
      #endregion
   }
}
