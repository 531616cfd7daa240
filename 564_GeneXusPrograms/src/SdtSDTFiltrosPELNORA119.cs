/*
 * Carries a second, independent set of filter values as a flat GeneXus user type for XML, SOAP and
 * JSON. Each gxTpr_ property wraps a protected field and calls SetDirty on write. The two dates
 * also have string twins that the XML serializer uses, and these map DateTime.MinValue to nil. The
 * context constructor goes through initialize, while the serializer constructor sets the three
 * strings itself.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFiltrosPELNORA119")]
   [XmlType(TypeName="SDTFiltrosPELNORA119" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFiltrosPELNORA119 : GxUserType
   {
      /// <summary>
      /// Sets the strings directly instead of calling initialize. The dates are left at
      /// default(DateTime), which equals DateTime.MinValue, so both constructors reach the same
      /// empty state apart from context.
      /// </summary>
      public SdtSDTFiltrosPELNORA119( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTFiltrosPELNORA119_Cfeserie = "";
         gxTv_SdtSDTFiltrosPELNORA119_Filruc = "";
         gxTv_SdtSDTFiltrosPELNORA119_Filstatus = "";
      }

      public SdtSDTFiltrosPELNORA119( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Static table built on first use; unknown names give null.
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
      /// Keys follow the element names in alphabetical order, so DataFim comes before DataIni. As
      /// in the setters, the wire names differ in case from the names passed to SetDirty.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         // TToC2 is applied even to DateTime.MinValue, so unset dates still appear as keys in
         // JSON, while the XML form writes them as nil.
         AddObjectProperty("DataFim", DateTimeUtil.TToC2( gxTpr_Datafim), false);
         AddObjectProperty("DataIni", DateTimeUtil.TToC2( gxTpr_Dataini), false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("FilRuc", gxTpr_Filruc, false);
         AddObjectProperty("FilSequencial", gxTpr_Filsequencial, false);
         AddObjectProperty("FilStatus", gxTpr_Filstatus, false);
         AddObjectProperty("FilTipoTarefa", gxTpr_Filtipotarefa, false);
         AddObjectProperty("TipoData", gxTpr_Tipodata, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// CFENumero is an int, while EmpCodigo and FilSequencial are longs; numbers outside the int
      /// range cannot be stored in this member.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTFiltrosPELNORA119_Cfenumero ;
         }
         set {
            gxTv_SdtSDTFiltrosPELNORA119_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTFiltrosPELNORA119_Cfeserie ;
         }
         set {
            gxTv_SdtSDTFiltrosPELNORA119_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTFiltrosPELNORA119_Cfetipo ;
         }
         set {
            gxTv_SdtSDTFiltrosPELNORA119_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// Wire form of DataFim for XmlSerializer and SOAP; the DateTime property holding the same
      /// data is marked ignored.
      /// </summary>
      [SoapElement(ElementName="DataFim" )]
      [XmlElement(ElementName="DataFim" , IsNullable=true )]
      public string gxTpr_Datafim_Nullable
      {
         get {
            // Returning null for MinValue lets IsNullable=true write a nil element instead of a
            // date.
            if ( gxTv_SdtSDTFiltrosPELNORA119_Datafim == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltrosPELNORA119_Datafim).value ;
         }
         set {
            // Converts through DateTimeUtil.CToT2 without calling SetDirty, so deserialized dates
            // are not flagged as changed; only the DateTime setter below marks Datafim as dirty.
            gxTv_SdtSDTFiltrosPELNORA119_Datafim = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Datafim
      {
         get {
            return gxTv_SdtSDTFiltrosPELNORA119_Datafim ;
         }
         set {
            gxTv_SdtSDTFiltrosPELNORA119_Datafim = value;
            SetDirty("Datafim");
         }
      }

      /// <summary>
      /// Same pattern as DataFim, applied to the start date.
      /// </summary>
      [SoapElement(ElementName="DataIni" )]
      [XmlElement(ElementName="DataIni" , IsNullable=true )]
      public string gxTpr_Dataini_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltrosPELNORA119_Dataini == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltrosPELNORA119_Dataini).value ;
         }
         set {
            gxTv_SdtSDTFiltrosPELNORA119_Dataini = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Dataini
      {
         get {
            return gxTv_SdtSDTFiltrosPELNORA119_Dataini ;
         }
         set {
            gxTv_SdtSDTFiltrosPELNORA119_Dataini = value;
            SetDirty("Dataini");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTFiltrosPELNORA119_Empcodigo ;
         }
         set {
            gxTv_SdtSDTFiltrosPELNORA119_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="FilRuc" )]
      [XmlElement(ElementName="FilRuc"  )]
      public string gxTpr_Filruc
      {
         get {
            return gxTv_SdtSDTFiltrosPELNORA119_Filruc ;
         }
         set {
            gxTv_SdtSDTFiltrosPELNORA119_Filruc = value;
            SetDirty("Filruc");
         }
      }

      [SoapElement(ElementName="FilSequencial" )]
      [XmlElement(ElementName="FilSequencial"  )]
      public long gxTpr_Filsequencial
      {
         get {
            return gxTv_SdtSDTFiltrosPELNORA119_Filsequencial ;
         }
         set {
            gxTv_SdtSDTFiltrosPELNORA119_Filsequencial = value;
            SetDirty("Filsequencial");
         }
      }

      [SoapElement(ElementName="FilStatus" )]
      [XmlElement(ElementName="FilStatus"  )]
      public string gxTpr_Filstatus
      {
         get {
            return gxTv_SdtSDTFiltrosPELNORA119_Filstatus ;
         }
         set {
            gxTv_SdtSDTFiltrosPELNORA119_Filstatus = value;
            SetDirty("Filstatus");
         }
      }

      [SoapElement(ElementName="FilTipoTarefa" )]
      [XmlElement(ElementName="FilTipoTarefa"  )]
      public short gxTpr_Filtipotarefa
      {
         get {
            return gxTv_SdtSDTFiltrosPELNORA119_Filtipotarefa ;
         }
         set {
            gxTv_SdtSDTFiltrosPELNORA119_Filtipotarefa = value;
            SetDirty("Filtipotarefa");
         }
      }

      /// <summary>
      /// TipoData is a short in this type, unlike the string member with the same element name in
      /// the GestionPDE filters.
      /// </summary>
      [SoapElement(ElementName="TipoData" )]
      [XmlElement(ElementName="TipoData"  )]
      public short gxTpr_Tipodata
      {
         get {
            return gxTv_SdtSDTFiltrosPELNORA119_Tipodata ;
         }
         set {
            gxTv_SdtSDTFiltrosPELNORA119_Tipodata = value;
            SetDirty("Tipodata");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Covers strings and dates only. The int, long and short members remain at 0 from
      /// construction, and a later call does not reset them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTFiltrosPELNORA119_Cfeserie = "";
         gxTv_SdtSDTFiltrosPELNORA119_Datafim = DateTime.MinValue;
         gxTv_SdtSDTFiltrosPELNORA119_Dataini = DateTime.MinValue;
         gxTv_SdtSDTFiltrosPELNORA119_Filruc = "";
         gxTv_SdtSDTFiltrosPELNORA119_Filstatus = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table per class, shared by every instance.
      /// </summary>
      private static Hashtable mapper;
      protected int gxTv_SdtSDTFiltrosPELNORA119_Cfenumero ;
      protected string gxTv_SdtSDTFiltrosPELNORA119_Cfeserie ;
      protected short gxTv_SdtSDTFiltrosPELNORA119_Cfetipo ;
      protected DateTime gxTv_SdtSDTFiltrosPELNORA119_Datafim ;
      protected DateTime gxTv_SdtSDTFiltrosPELNORA119_Dataini ;
      protected long gxTv_SdtSDTFiltrosPELNORA119_Empcodigo ;
      protected string gxTv_SdtSDTFiltrosPELNORA119_Filruc ;
      protected long gxTv_SdtSDTFiltrosPELNORA119_Filsequencial ;
      protected string gxTv_SdtSDTFiltrosPELNORA119_Filstatus ;
      protected short gxTv_SdtSDTFiltrosPELNORA119_Filtipotarefa ;
      protected short gxTv_SdtSDTFiltrosPELNORA119_Tipodata ;
      #endregion
   }
}
