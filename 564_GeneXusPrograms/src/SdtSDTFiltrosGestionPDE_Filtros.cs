/*
 * Holds one set of filter values as a flat GeneXus user type that can travel as XML, SOAP or JSON.
 * Each public gxTpr_ property reads or writes one protected backing field, and on write it passes
 * its name to SetDirty so the base type can track changed members. Each of the two filter dates
 * has a second, string property used only by the XML serializer, which maps the unset value
 * DateTime.MinValue to null. initialize gives strings and dates their empty values, and both
 * constructors call it, so no string member starts out null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>The filters of the emission points page (quarilin), kept in the session between its visits.</summary>
   [XmlRoot(ElementName="SDTFiltrosGestionPDE.Filtros")]
   [XmlType(TypeName="SDTFiltrosGestionPDE.Filtros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFiltrosGestionPDE_Filtros : GxUserType
   {
      /// <summary>
      /// Unlike the parent record's serializer constructor, this one does call initialize, so
      /// strings start empty rather than null even when the serializer creates the object; context
      /// stays unset.
      /// </summary>
      public SdtSDTFiltrosGestionPDE_Filtros( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtSDTFiltrosGestionPDE_Filtros( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks the name up in a static table created on first use; any name without an entry
      /// returns null.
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
         // Keys are written in this fixed order with the wire spelling (EmpCodigo), while the
         // setters pass SetDirty a differently cased name (Empcodigo), so the two name sets must
         // not be mixed up when matching.
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("ApodoSucursal", gxTpr_Apodosucursal, false);
         AddObjectProperty("EmpRUC", gxTpr_Empruc, false);
         AddObjectProperty("EmpCodDGISucursal", gxTpr_Empcoddgisucursal, false);
         AddObjectProperty("PdeCodigoIni", gxTpr_Pdecodigoini, false);
         AddObjectProperty("PdeCodigoFin", gxTpr_Pdecodigofin, false);
         AddObjectProperty("PdeApodo", gxTpr_Pdeapodo, false);
         AddObjectProperty("StatusPDEOrdem", gxTpr_Statuspdeordem, false);
         AddObjectProperty("FiltroTipoVersao", gxTpr_Filtrotipoversao, false);
         AddObjectProperty("PdeVersao", gxTpr_Pdeversao, false);
         AddObjectProperty("TipoData", gxTpr_Tipodata, false);
         // Dates are turned into text with DateTimeUtil.TToC2 even when they are
         // DateTime.MinValue, so JSON always carries both date keys, while the XML form writes an
         // unset date as nil.
         AddObjectProperty("DataFiltroIni", DateTimeUtil.TToC2( gxTpr_Datafiltroini), false);
         AddObjectProperty("DataFiltroFim", DateTimeUtil.TToC2( gxTpr_Datafiltrofim), false);
         AddObjectProperty("TipoBuscaSocio", gxTpr_Tipobuscasocio, false);
         AddObjectProperty("FiltroChaveParceiro", gxTpr_Filtrochaveparceiro, false);
         AddObjectProperty("SocClaveSocio", gxTpr_Socclavesocio, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTFiltrosGestionPDE_Filtros_Empcodigo ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionPDE_Filtros_Empcodigo = value;
            // The dirty key is the property suffix in GeneXus casing, not the XML or JSON element
            // name; every setter in this type follows that pattern.
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="ApodoSucursal" )]
      [XmlElement(ElementName="ApodoSucursal"  )]
      public string gxTpr_Apodosucursal
      {
         get {
            return gxTv_SdtSDTFiltrosGestionPDE_Filtros_Apodosucursal ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionPDE_Filtros_Apodosucursal = value;
            SetDirty("Apodosucursal");
         }
      }

      [SoapElement(ElementName="EmpRUC" )]
      [XmlElement(ElementName="EmpRUC"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTFiltrosGestionPDE_Filtros_Empruc ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionPDE_Filtros_Empruc = value;
            SetDirty("Empruc");
         }
      }

      /// <summary>
      /// EmpCodDGISucursal is a short, so it holds only -32768 to 32767; a larger int needs an
      /// explicit cast, which wraps.
      /// </summary>
      [SoapElement(ElementName="EmpCodDGISucursal" )]
      [XmlElement(ElementName="EmpCodDGISucursal"  )]
      public short gxTpr_Empcoddgisucursal
      {
         get {
            return gxTv_SdtSDTFiltrosGestionPDE_Filtros_Empcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionPDE_Filtros_Empcoddgisucursal = value;
            SetDirty("Empcoddgisucursal");
         }
      }

      /// <summary>
      /// PdeCodigoIni and PdeCodigoFin are stored separately with no ordering applied between them
      /// here, and both start at 0.
      /// </summary>
      [SoapElement(ElementName="PdeCodigoIni" )]
      [XmlElement(ElementName="PdeCodigoIni"  )]
      public long gxTpr_Pdecodigoini
      {
         get {
            return gxTv_SdtSDTFiltrosGestionPDE_Filtros_Pdecodigoini ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionPDE_Filtros_Pdecodigoini = value;
            SetDirty("Pdecodigoini");
         }
      }

      [SoapElement(ElementName="PdeCodigoFin" )]
      [XmlElement(ElementName="PdeCodigoFin"  )]
      public long gxTpr_Pdecodigofin
      {
         get {
            return gxTv_SdtSDTFiltrosGestionPDE_Filtros_Pdecodigofin ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionPDE_Filtros_Pdecodigofin = value;
            SetDirty("Pdecodigofin");
         }
      }

      [SoapElement(ElementName="PdeApodo" )]
      [XmlElement(ElementName="PdeApodo"  )]
      public string gxTpr_Pdeapodo
      {
         get {
            return gxTv_SdtSDTFiltrosGestionPDE_Filtros_Pdeapodo ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionPDE_Filtros_Pdeapodo = value;
            SetDirty("Pdeapodo");
         }
      }

      [SoapElement(ElementName="StatusPDEOrdem" )]
      [XmlElement(ElementName="StatusPDEOrdem"  )]
      public short gxTpr_Statuspdeordem
      {
         get {
            return gxTv_SdtSDTFiltrosGestionPDE_Filtros_Statuspdeordem ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionPDE_Filtros_Statuspdeordem = value;
            SetDirty("Statuspdeordem");
         }
      }

      [SoapElement(ElementName="FiltroTipoVersao" )]
      [XmlElement(ElementName="FiltroTipoVersao"  )]
      public short gxTpr_Filtrotipoversao
      {
         get {
            return gxTv_SdtSDTFiltrosGestionPDE_Filtros_Filtrotipoversao ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionPDE_Filtros_Filtrotipoversao = value;
            SetDirty("Filtrotipoversao");
         }
      }

      [SoapElement(ElementName="PdeVersao" )]
      [XmlElement(ElementName="PdeVersao"  )]
      public string gxTpr_Pdeversao
      {
         get {
            return gxTv_SdtSDTFiltrosGestionPDE_Filtros_Pdeversao ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionPDE_Filtros_Pdeversao = value;
            SetDirty("Pdeversao");
         }
      }

      /// <summary>
      /// TipoData is text in this type, while the PELNORA119 filter type keeps a member with the
      /// same element name as a short.
      /// </summary>
      [SoapElement(ElementName="TipoData" )]
      [XmlElement(ElementName="TipoData"  )]
      public string gxTpr_Tipodata
      {
         get {
            return gxTv_SdtSDTFiltrosGestionPDE_Filtros_Tipodata ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionPDE_Filtros_Tipodata = value;
            SetDirty("Tipodata");
         }
      }

      /// <summary>
      /// Seen only by XmlSerializer and SOAP, because the DateTime twin below is marked ignored;
      /// this string is the wire form of DataFiltroIni.
      /// </summary>
      [SoapElement(ElementName="DataFiltroIni" )]
      [XmlElement(ElementName="DataFiltroIni" , IsNullable=true )]
      public string gxTpr_Datafiltroini_Nullable
      {
         get {
            // DateTime.MinValue stands for no date. Returning null makes the serializer write the
            // element as nil, because IsNullable is true.
            if ( gxTv_SdtSDTFiltrosGestionPDE_Filtros_Datafiltroini == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltrosGestionPDE_Filtros_Datafiltroini).value ;
         }
         set {
            // Converts through DateTimeUtil.CToT2 and, unlike gxTpr_Datafiltroini, does not call
            // SetDirty, so a value loaded from XML is not reported as changed.
            gxTv_SdtSDTFiltrosGestionPDE_Filtros_Datafiltroini = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Code-facing view of the same field; writes here do mark Datafiltroini as dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Datafiltroini
      {
         get {
            return gxTv_SdtSDTFiltrosGestionPDE_Filtros_Datafiltroini ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionPDE_Filtros_Datafiltroini = value;
            SetDirty("Datafiltroini");
         }
      }

      /// <summary>
      /// Same nil handling and conversion as the DataFiltroIni pair, applied to DataFiltroFim.
      /// </summary>
      [SoapElement(ElementName="DataFiltroFim" )]
      [XmlElement(ElementName="DataFiltroFim" , IsNullable=true )]
      public string gxTpr_Datafiltrofim_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltrosGestionPDE_Filtros_Datafiltrofim == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltrosGestionPDE_Filtros_Datafiltrofim).value ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionPDE_Filtros_Datafiltrofim = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Datafiltrofim
      {
         get {
            return gxTv_SdtSDTFiltrosGestionPDE_Filtros_Datafiltrofim ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionPDE_Filtros_Datafiltrofim = value;
            SetDirty("Datafiltrofim");
         }
      }

      [SoapElement(ElementName="TipoBuscaSocio" )]
      [XmlElement(ElementName="TipoBuscaSocio"  )]
      public short gxTpr_Tipobuscasocio
      {
         get {
            return gxTv_SdtSDTFiltrosGestionPDE_Filtros_Tipobuscasocio ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionPDE_Filtros_Tipobuscasocio = value;
            SetDirty("Tipobuscasocio");
         }
      }

      [SoapElement(ElementName="FiltroChaveParceiro" )]
      [XmlElement(ElementName="FiltroChaveParceiro"  )]
      public string gxTpr_Filtrochaveparceiro
      {
         get {
            return gxTv_SdtSDTFiltrosGestionPDE_Filtros_Filtrochaveparceiro ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionPDE_Filtros_Filtrochaveparceiro = value;
            SetDirty("Filtrochaveparceiro");
         }
      }

      [SoapElement(ElementName="SocClaveSocio" )]
      [XmlElement(ElementName="SocClaveSocio"  )]
      public string gxTpr_Socclavesocio
      {
         get {
            return gxTv_SdtSDTFiltrosGestionPDE_Filtros_Socclavesocio ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionPDE_Filtros_Socclavesocio = value;
            SetDirty("Socclavesocio");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only strings and dates. The long and short members keep whatever value they hold,
      /// which is 0 right after construction, and a later call neither clears the numbers nor calls
      /// SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTFiltrosGestionPDE_Filtros_Apodosucursal = "";
         gxTv_SdtSDTFiltrosGestionPDE_Filtros_Empruc = "";
         gxTv_SdtSDTFiltrosGestionPDE_Filtros_Pdeapodo = "";
         gxTv_SdtSDTFiltrosGestionPDE_Filtros_Pdeversao = "";
         gxTv_SdtSDTFiltrosGestionPDE_Filtros_Tipodata = "";
         // MinValue is the no-date marker that the nullable getters test for.
         gxTv_SdtSDTFiltrosGestionPDE_Filtros_Datafiltroini = DateTime.MinValue;
         gxTv_SdtSDTFiltrosGestionPDE_Filtros_Datafiltrofim = DateTime.MinValue;
         gxTv_SdtSDTFiltrosGestionPDE_Filtros_Filtrochaveparceiro = "";
         gxTv_SdtSDTFiltrosGestionPDE_Filtros_Socclavesocio = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by all instances of this class; each user type declares its own table, so it is
      /// separate from the same-named field in other types.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTFiltrosGestionPDE_Filtros_Empcodigo ;
      protected string gxTv_SdtSDTFiltrosGestionPDE_Filtros_Apodosucursal ;
      protected string gxTv_SdtSDTFiltrosGestionPDE_Filtros_Empruc ;
      protected short gxTv_SdtSDTFiltrosGestionPDE_Filtros_Empcoddgisucursal ;
      protected long gxTv_SdtSDTFiltrosGestionPDE_Filtros_Pdecodigoini ;
      protected long gxTv_SdtSDTFiltrosGestionPDE_Filtros_Pdecodigofin ;
      protected string gxTv_SdtSDTFiltrosGestionPDE_Filtros_Pdeapodo ;
      protected short gxTv_SdtSDTFiltrosGestionPDE_Filtros_Statuspdeordem ;
      protected short gxTv_SdtSDTFiltrosGestionPDE_Filtros_Filtrotipoversao ;
      protected string gxTv_SdtSDTFiltrosGestionPDE_Filtros_Pdeversao ;
      protected string gxTv_SdtSDTFiltrosGestionPDE_Filtros_Tipodata ;
      protected DateTime gxTv_SdtSDTFiltrosGestionPDE_Filtros_Datafiltroini ;
      protected DateTime gxTv_SdtSDTFiltrosGestionPDE_Filtros_Datafiltrofim ;
      protected short gxTv_SdtSDTFiltrosGestionPDE_Filtros_Tipobuscasocio ;
      protected string gxTv_SdtSDTFiltrosGestionPDE_Filtros_Filtrochaveparceiro ;
      protected string gxTv_SdtSDTFiltrosGestionPDE_Filtros_Socclavesocio ;
      #endregion
   }
}
