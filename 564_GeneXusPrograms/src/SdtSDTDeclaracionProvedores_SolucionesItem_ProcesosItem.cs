/*
 * Holds one element of the Procesos collection of SdtSDTDeclaracionProvedores_SolucionesItem:
 * three short values and two DateTime values, under fixed XML, SOAP and JSON names. Typed
 * properties store into protected fields and call SetDirty, and ToJSON reads them back. Each date
 * has a string companion that XML uses, which maps DateTime.MinValue to a nil element.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDeclaracionProvedores.SolucionesItem.ProcesosItem")]
   [XmlType(TypeName="SDTDeclaracionProvedores.SolucionesItem.ProcesosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem : GxUserType
   {
      /// <summary>
      /// Assigns nothing. The type defaults already match initialize, because both DateTime fields
      /// default to DateTime.MinValue and the shorts default to 0.
      /// </summary>
      public SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The static table is shared by all instances and created on the first call; a missing
         // key returns null.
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
         // All five values are always written. An unset date is not omitted: it is written as
         // whatever DateTimeUtil.TToC2 returns for DateTime.MinValue.
         AddObjectProperty("Declaraciontipoprocesos", gxTpr_Declaraciontipoprocesos, false);
         AddObjectProperty("DecSoftProcFechaDesde", DateTimeUtil.TToC2( gxTpr_Decsoftprocfechadesde), false);
         AddObjectProperty("DecSoftProcFechaHasta", DateTimeUtil.TToC2( gxTpr_Decsoftprocfechahasta), false);
         AddObjectProperty("DecSoftProcSec", gxTpr_Decsoftprocsec, false);
         // This TipoRegistro is this item's own field, separate from the parent item's property
         // with the same JSON name.
         AddObjectProperty("TipoRegistro", gxTpr_Tiporegistro, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Declaraciontipoprocesos" )]
      [XmlElement(ElementName="Declaraciontipoprocesos"  )]
      public short gxTpr_Declaraciontipoprocesos
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Declaraciontipoprocesos ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Declaraciontipoprocesos = value;
            SetDirty("Declaraciontipoprocesos");
         }
      }

      /// <summary>
      /// XML and SOAP serialize this string form. It is null when the date is DateTime.MinValue, so
      /// IsNullable writes a nil element, and GxDatetimeString text otherwise. The setter parses
      /// with DateTimeUtil.CToT2 and stores the value without calling SetDirty.
      /// </summary>
      [SoapElement(ElementName="DecSoftProcFechaDesde" )]
      [XmlElement(ElementName="DecSoftProcFechaDesde" , IsNullable=true )]
      public string gxTpr_Decsoftprocfechadesde_Nullable
      {
         get {
            if ( gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Decsoftprocfechadesde == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Decsoftprocfechadesde).value ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Decsoftprocfechadesde = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed access that XML and SOAP ignore; setting the date here calls SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Decsoftprocfechadesde
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Decsoftprocfechadesde ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Decsoftprocfechadesde = value;
            SetDirty("Decsoftprocfechadesde");
         }
      }

      /// <summary>
      /// Same as DecSoftProcFechaDesde for the second date: MinValue reads as null, and text
      /// written here is parsed by CToT2.
      /// </summary>
      [SoapElement(ElementName="DecSoftProcFechaHasta" )]
      [XmlElement(ElementName="DecSoftProcFechaHasta" , IsNullable=true )]
      public string gxTpr_Decsoftprocfechahasta_Nullable
      {
         get {
            if ( gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Decsoftprocfechahasta == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Decsoftprocfechahasta).value ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Decsoftprocfechahasta = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Decsoftprocfechahasta
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Decsoftprocfechahasta ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Decsoftprocfechahasta = value;
            SetDirty("Decsoftprocfechahasta");
         }
      }

      [SoapElement(ElementName="DecSoftProcSec" )]
      [XmlElement(ElementName="DecSoftProcSec"  )]
      public short gxTpr_Decsoftprocsec
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Decsoftprocsec ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Decsoftprocsec = value;
            SetDirty("Decsoftprocsec");
         }
      }

      [SoapElement(ElementName="TipoRegistro" )]
      [XmlElement(ElementName="TipoRegistro"  )]
      public short gxTpr_Tiporegistro
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Tiporegistro ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Tiporegistro = value;
            SetDirty("Tiporegistro");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets only the dates, to DateTime.MinValue, the marker the _Nullable getters test for; the
      /// shorts are left as they are.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Decsoftprocfechadesde = DateTime.MinValue;
         gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Decsoftprocfechahasta = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Declaraciontipoprocesos ;
      protected DateTime gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Decsoftprocfechadesde ;
      protected DateTime gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Decsoftprocfechahasta ;
      protected short gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Decsoftprocsec ;
      protected short gxTv_SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem_Tiporegistro ;
      #endregion
   }
}
