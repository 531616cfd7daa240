/*
 * Holds the filter values nested inside SdtSDTFiltrosGestionDeEmpresas (text keys, numeric codes
 * and four pairs of date bounds) and serializes them to JSON, XML and SOAP. Each value is a
 * protected field behind a gxTpr_ property whose setter calls SetDirty with the field's name.
 * Every date also has a string property used only by XML and SOAP, which reports DateTime.MinValue
 * as null and, when set, parses text with DateTimeUtil.CToT2 without calling SetDirty. ToJSON
 * always writes every field, whatever its value.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and type names contain a dot and mark this as the nested Filtros part of
   /// SDTFiltrosGestionDeEmpresas. The element names on the properties, which ToJSON reuses as
   /// keys, are what outside callers see.
   /// </summary>
   [XmlRoot(ElementName="SDTFiltrosGestionDeEmpresas.Filtros")]
   [XmlType(TypeName="SDTFiltrosGestionDeEmpresas.Filtros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFiltrosGestionDeEmpresas_Filtros : GxUserType
   {
      /// <summary>
      /// Called by the XML serializer and by code that has no context. It empties the five strings
      /// but skips initialize, so context stays unassigned. The six DateTime fields start at
      /// default(DateTime), the same value as DateTime.MinValue, so they still read as no date.
      /// </summary>
      public SdtSDTFiltrosGestionDeEmpresas_Filtros( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Apodosucursal = "";
         gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Auxempchaveparceiro = "";
         gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Empchaveparceiro = "";
         gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Empruc = "";
         gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Socclavesocio = "";
      }

      /// <summary>
      /// The parent's Filtros getter calls this constructor with its own context. initialize then
      /// sets the strings to empty and the dates to DateTime.MinValue, while the numeric fields
      /// stay 0.
      /// </summary>
      public SdtSDTFiltrosGestionDeEmpresas_Filtros( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Nothing in this class adds to the private static map, so every name maps to null. The
      /// table is created once and shared.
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
      /// Delegates with includeState set to true, a value the overload ignores.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes all seventeen properties in a fixed order and skips none, so empty strings, 0 codes
      /// and unset dates are sent too. Keys must stay exactly as written, including casing such as
      /// the lowercase start of auxEmpChaveParceiro.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Apodosucursal", gxTpr_Apodosucursal, false);
         AddObjectProperty("auxEmpChaveParceiro", gxTpr_Auxempchaveparceiro, false);
         // Dates are read through the DateTime properties and turned into text by
         // DateTimeUtil.TToC2, so the MinValue-to-null rule of the XML string properties does not
         // apply here.
         AddObjectProperty("Datasolicitacaolicencafim", DateTimeUtil.TToC2( gxTpr_Datasolicitacaolicencafim), false);
         AddObjectProperty("Datasolicitacaolicencainicio", DateTimeUtil.TToC2( gxTpr_Datasolicitacaolicencainicio), false);
         AddObjectProperty("Datavencimentocertfim", DateTimeUtil.TToC2( gxTpr_Datavencimentocertfim), false);
         AddObjectProperty("Datavencimentocertinicio", DateTimeUtil.TToC2( gxTpr_Datavencimentocertinicio), false);
         AddObjectProperty("EmpChaveParceiro", gxTpr_Empchaveparceiro, false);
         AddObjectProperty("EmpCodDGISucursal", gxTpr_Empcoddgisucursal, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpModComercial", gxTpr_Empmodcomercial, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EmpSucStatus", gxTpr_Empsucstatus, false);
         AddObjectProperty("FchUltAltLicFin", DateTimeUtil.TToC2( gxTpr_Fchultaltlicfin), false);
         AddObjectProperty("FchUltAltLicIni", DateTimeUtil.TToC2( gxTpr_Fchultaltlicini), false);
         AddObjectProperty("SocClaveSocio", gxTpr_Socclavesocio, false);
         AddObjectProperty("StatusSolLicenca", gxTpr_Statussollicenca, false);
         AddObjectProperty("TipoBuscaSocio", gxTpr_Tipobuscasocio, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Each string setter stores the value as given, null included, and calls SetDirty; there is
      /// no trimming or length check.
      /// </summary>
      [SoapElement(ElementName="Apodosucursal" )]
      [XmlElement(ElementName="Apodosucursal"  )]
      public string gxTpr_Apodosucursal
      {
         get {
            return gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Apodosucursal ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Apodosucursal = value;
            SetDirty("Apodosucursal");
         }
      }

      [SoapElement(ElementName="auxEmpChaveParceiro" )]
      [XmlElement(ElementName="auxEmpChaveParceiro"  )]
      public string gxTpr_Auxempchaveparceiro
      {
         get {
            return gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Auxempchaveparceiro ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Auxempchaveparceiro = value;
            SetDirty("Auxempchaveparceiro");
         }
      }

      /// <summary>
      /// XML and SOAP view of Datasolicitacaolicencafim. The getter returns null for
      /// DateTime.MinValue, which IsNullable makes the serializer write as a nil element; other
      /// values are formatted by GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="Datasolicitacaolicencafim" )]
      [XmlElement(ElementName="Datasolicitacaolicencafim" , IsNullable=true )]
      public string gxTpr_Datasolicitacaolicencafim_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datasolicitacaolicencafim == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datasolicitacaolicencafim).value ;
         }
         // Reading XML sets the field from text through DateTimeUtil.CToT2 and bypasses SetDirty,
         // so only changes made through the DateTime property below are marked.
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datasolicitacaolicencafim = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Program-facing property, hidden from XML so that each date is serialized once, through its
      /// string twin. Assigning DateTime.MinValue clears the date for XML output.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Datasolicitacaolicencafim
      {
         get {
            return gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datasolicitacaolicencafim ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datasolicitacaolicencafim = value;
            SetDirty("Datasolicitacaolicencafim");
         }
      }

      /// <summary>
      /// The inicio and fim dates of each pair are stored independently. Nothing checks that a
      /// start comes before its end, so a start later than its end is kept as given.
      /// </summary>
      [SoapElement(ElementName="Datasolicitacaolicencainicio" )]
      [XmlElement(ElementName="Datasolicitacaolicencainicio" , IsNullable=true )]
      public string gxTpr_Datasolicitacaolicencainicio_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datasolicitacaolicencainicio == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datasolicitacaolicencainicio).value ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datasolicitacaolicencainicio = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Datasolicitacaolicencainicio
      {
         get {
            return gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datasolicitacaolicencainicio ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datasolicitacaolicencainicio = value;
            SetDirty("Datasolicitacaolicencainicio");
         }
      }

      /// <summary>
      /// Same string-view pattern as above; Datavencimentocertinicio, FchUltAltLicFin and
      /// FchUltAltLicIni follow it too.
      /// </summary>
      [SoapElement(ElementName="Datavencimentocertfim" )]
      [XmlElement(ElementName="Datavencimentocertfim" , IsNullable=true )]
      public string gxTpr_Datavencimentocertfim_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datavencimentocertfim == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datavencimentocertfim).value ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datavencimentocertfim = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Datavencimentocertfim
      {
         get {
            return gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datavencimentocertfim ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datavencimentocertfim = value;
            SetDirty("Datavencimentocertfim");
         }
      }

      [SoapElement(ElementName="Datavencimentocertinicio" )]
      [XmlElement(ElementName="Datavencimentocertinicio" , IsNullable=true )]
      public string gxTpr_Datavencimentocertinicio_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datavencimentocertinicio == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datavencimentocertinicio).value ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datavencimentocertinicio = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Datavencimentocertinicio
      {
         get {
            return gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datavencimentocertinicio ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datavencimentocertinicio = value;
            SetDirty("Datavencimentocertinicio");
         }
      }

      /// <summary>
      /// EmpChaveParceiro and auxEmpChaveParceiro are separate fields with separate keys; setting
      /// one never changes the other.
      /// </summary>
      [SoapElement(ElementName="EmpChaveParceiro" )]
      [XmlElement(ElementName="EmpChaveParceiro"  )]
      public string gxTpr_Empchaveparceiro
      {
         get {
            return gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Empchaveparceiro ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Empchaveparceiro = value;
            SetDirty("Empchaveparceiro");
         }
      }

      /// <summary>
      /// Short codes such as EmpCodDGISucursal, EmpSucStatus, StatusSolLicenca and TipoBuscaSocio
      /// are stored as given with no range check. 0 is both their default and a value that ToJSON
      /// sends.
      /// </summary>
      [SoapElement(ElementName="EmpCodDGISucursal" )]
      [XmlElement(ElementName="EmpCodDGISucursal"  )]
      public short gxTpr_Empcoddgisucursal
      {
         get {
            return gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Empcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Empcoddgisucursal = value;
            SetDirty("Empcoddgisucursal");
         }
      }

      /// <summary>
      /// EmpCodigo and EmpModComercial are long values that start at 0 and are always included in
      /// JSON.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Empcodigo ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpModComercial" )]
      [XmlElement(ElementName="EmpModComercial"  )]
      public long gxTpr_Empmodcomercial
      {
         get {
            return gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Empmodcomercial ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Empmodcomercial = value;
            SetDirty("Empmodcomercial");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Empruc ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="EmpSucStatus" )]
      [XmlElement(ElementName="EmpSucStatus"  )]
      public short gxTpr_Empsucstatus
      {
         get {
            return gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Empsucstatus ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Empsucstatus = value;
            SetDirty("Empsucstatus");
         }
      }

      [SoapElement(ElementName="FchUltAltLicFin" )]
      [XmlElement(ElementName="FchUltAltLicFin" , IsNullable=true )]
      public string gxTpr_Fchultaltlicfin_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Fchultaltlicfin == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Fchultaltlicfin).value ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Fchultaltlicfin = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fchultaltlicfin
      {
         get {
            return gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Fchultaltlicfin ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Fchultaltlicfin = value;
            SetDirty("Fchultaltlicfin");
         }
      }

      [SoapElement(ElementName="FchUltAltLicIni" )]
      [XmlElement(ElementName="FchUltAltLicIni" , IsNullable=true )]
      public string gxTpr_Fchultaltlicini_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Fchultaltlicini == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Fchultaltlicini).value ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Fchultaltlicini = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fchultaltlicini
      {
         get {
            return gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Fchultaltlicini ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Fchultaltlicini = value;
            SetDirty("Fchultaltlicini");
         }
      }

      [SoapElement(ElementName="SocClaveSocio" )]
      [XmlElement(ElementName="SocClaveSocio"  )]
      public string gxTpr_Socclavesocio
      {
         get {
            return gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Socclavesocio ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Socclavesocio = value;
            SetDirty("Socclavesocio");
         }
      }

      [SoapElement(ElementName="StatusSolLicenca" )]
      [XmlElement(ElementName="StatusSolLicenca"  )]
      public short gxTpr_Statussollicenca
      {
         get {
            return gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Statussollicenca ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Statussollicenca = value;
            SetDirty("Statussollicenca");
         }
      }

      [SoapElement(ElementName="TipoBuscaSocio" )]
      [XmlElement(ElementName="TipoBuscaSocio"  )]
      public short gxTpr_Tipobuscasocio
      {
         get {
            return gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Tipobuscasocio ;
         }
         set {
            gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Tipobuscasocio = value;
            SetDirty("Tipobuscasocio");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the five strings to empty and the six dates to DateTime.MinValue. The long and short
      /// fields are left as they are, so calling this on an object already in use does not clear
      /// them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Apodosucursal = "";
         gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Auxempchaveparceiro = "";
         gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datasolicitacaolicencafim = DateTime.MinValue;
         gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datasolicitacaolicencainicio = DateTime.MinValue;
         gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datavencimentocertfim = DateTime.MinValue;
         gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datavencimentocertinicio = DateTime.MinValue;
         gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Empchaveparceiro = "";
         gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Empruc = "";
         gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Fchultaltlicfin = DateTime.MinValue;
         gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Fchultaltlicini = DateTime.MinValue;
         gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Socclavesocio = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by all instances and created on the first JsonMap call; it stays empty.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Apodosucursal ;
      protected string gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Auxempchaveparceiro ;
      /// <summary>
      /// The six DateTime fields use DateTime.MinValue to mean no date, and the _Nullable
      /// properties rely on exactly that value to emit null.
      /// </summary>
      protected DateTime gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datasolicitacaolicencafim ;
      protected DateTime gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datasolicitacaolicencainicio ;
      protected DateTime gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datavencimentocertfim ;
      protected DateTime gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Datavencimentocertinicio ;
      protected string gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Empchaveparceiro ;
      protected short gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Empcoddgisucursal ;
      protected long gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Empcodigo ;
      protected long gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Empmodcomercial ;
      protected string gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Empruc ;
      protected short gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Empsucstatus ;
      protected DateTime gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Fchultaltlicfin ;
      protected DateTime gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Fchultaltlicini ;
      protected string gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Socclavesocio ;
      protected short gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Statussollicenca ;
      protected short gxTv_SdtSDTFiltrosGestionDeEmpresas_Filtros_Tipobuscasocio ;
      #endregion
   }
}
