/*
 * Carries twelve filter values for XmlSerializer, SOAP and the JSON writer: numbers, strings and a
 * DataIni/DataFim date-time pair. Each plain property pairs a backing field with a setter that
 * calls SetDirty under the field's name. The two dates also get a string-typed twin for XML, where
 * DateTime.MinValue stands for an unset date. Both constructors leave the four strings empty
 * rather than null, and the dates start at MinValue.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFiltrosTarefas")]
   [XmlType(TypeName="SDTFiltrosTarefas" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFiltrosTarefas : GxUserType
   {
      /// <summary>
      /// Sets only the strings. Numbers default to 0 and DateTime fields to DateTime.MinValue on
      /// their own, so the result matches what initialize produces, except that context stays
      /// unassigned here.
      /// </summary>
      public SdtSDTFiltrosTarefas( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTFiltrosTarefas_Cfeserie = "";
         gxTv_SdtSDTFiltrosTarefas_Filemailenvio = "";
         gxTv_SdtSDTFiltrosTarefas_Filruc = "";
         gxTv_SdtSDTFiltrosTarefas_Filstatus = "";
      }

      public SdtSDTFiltrosTarefas( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Same lazily built static mapper as the other filter types. Nothing adds entries here, so
      /// any non-null key maps to null.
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
         // Passes every field to AddObjectProperty in a fixed order under its external name, with
         // no check for unset values, so zeros, empty strings and MinValue dates are all handed
         // over.
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         // DataFim and DataIni carry a time of day, so they go through TToC2, the date-time form,
         // rather than the date-only DToC2.
         AddObjectProperty("DataFim", DateTimeUtil.TToC2( gxTpr_Datafim), false);
         AddObjectProperty("DataIni", DateTimeUtil.TToC2( gxTpr_Dataini), false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("FilEmailEnvio", gxTpr_Filemailenvio, false);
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
      /// Value-type properties have no IsNullable, so XmlSerializer always writes them; a CFENumero
      /// of 0 appears as a CFENumero element containing 0.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTFiltrosTarefas_Cfenumero ;
         }
         set {
            gxTv_SdtSDTFiltrosTarefas_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      /// <summary>
      /// Strings are stored as given, null included. The empty-string start makes XmlSerializer
      /// write an empty element, where a null string would leave the element out.
      /// </summary>
      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTFiltrosTarefas_Cfeserie ;
         }
         set {
            gxTv_SdtSDTFiltrosTarefas_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTFiltrosTarefas_Cfetipo ;
         }
         set {
            gxTv_SdtSDTFiltrosTarefas_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="DataFim" )]
      [XmlElement(ElementName="DataFim" , IsNullable=true )]
      public string gxTpr_Datafim_Nullable
      {
         // MinValue reads as null and, with IsNullable=true, is written as xsi:nil. Any other
         // value is formatted by GxDatetimeString with its time part.
         get {
            if ( gxTv_SdtSDTFiltrosTarefas_Datafim == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltrosTarefas_Datafim).value ;
         }
         set {
            // Parses with CToT2, the date-time counterpart of CToD2. It does not call SetDirty, so
            // XML loads do not mark DataFim as changed.
            gxTv_SdtSDTFiltrosTarefas_Datafim = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Datafim
      {
         get {
            return gxTv_SdtSDTFiltrosTarefas_Datafim ;
         }
         set {
            gxTv_SdtSDTFiltrosTarefas_Datafim = value;
            SetDirty("Datafim");
         }
      }

      [SoapElement(ElementName="DataIni" )]
      [XmlElement(ElementName="DataIni" , IsNullable=true )]
      public string gxTpr_Dataini_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltrosTarefas_Dataini == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltrosTarefas_Dataini).value ;
         }
         set {
            // Same parse as DataFim, also without SetDirty.
            gxTv_SdtSDTFiltrosTarefas_Dataini = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Dataini
      {
         get {
            return gxTv_SdtSDTFiltrosTarefas_Dataini ;
         }
         set {
            gxTv_SdtSDTFiltrosTarefas_Dataini = value;
            SetDirty("Dataini");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTFiltrosTarefas_Empcodigo ;
         }
         set {
            gxTv_SdtSDTFiltrosTarefas_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="FilEmailEnvio" )]
      [XmlElement(ElementName="FilEmailEnvio"  )]
      public string gxTpr_Filemailenvio
      {
         get {
            return gxTv_SdtSDTFiltrosTarefas_Filemailenvio ;
         }
         set {
            gxTv_SdtSDTFiltrosTarefas_Filemailenvio = value;
            SetDirty("Filemailenvio");
         }
      }

      [SoapElement(ElementName="FilRuc" )]
      [XmlElement(ElementName="FilRuc"  )]
      public string gxTpr_Filruc
      {
         get {
            return gxTv_SdtSDTFiltrosTarefas_Filruc ;
         }
         set {
            gxTv_SdtSDTFiltrosTarefas_Filruc = value;
            SetDirty("Filruc");
         }
      }

      [SoapElement(ElementName="FilSequencial" )]
      [XmlElement(ElementName="FilSequencial"  )]
      public long gxTpr_Filsequencial
      {
         get {
            return gxTv_SdtSDTFiltrosTarefas_Filsequencial ;
         }
         set {
            gxTv_SdtSDTFiltrosTarefas_Filsequencial = value;
            SetDirty("Filsequencial");
         }
      }

      [SoapElement(ElementName="FilStatus" )]
      [XmlElement(ElementName="FilStatus"  )]
      public string gxTpr_Filstatus
      {
         get {
            return gxTv_SdtSDTFiltrosTarefas_Filstatus ;
         }
         set {
            gxTv_SdtSDTFiltrosTarefas_Filstatus = value;
            SetDirty("Filstatus");
         }
      }

      [SoapElement(ElementName="FilTipoTarefa" )]
      [XmlElement(ElementName="FilTipoTarefa"  )]
      public short gxTpr_Filtipotarefa
      {
         get {
            return gxTv_SdtSDTFiltrosTarefas_Filtipotarefa ;
         }
         set {
            gxTv_SdtSDTFiltrosTarefas_Filtipotarefa = value;
            SetDirty("Filtipotarefa");
         }
      }

      [SoapElement(ElementName="TipoData" )]
      [XmlElement(ElementName="TipoData"  )]
      public short gxTpr_Tipodata
      {
         get {
            return gxTv_SdtSDTFiltrosTarefas_Tipodata ;
         }
         set {
            gxTv_SdtSDTFiltrosTarefas_Tipodata = value;
            SetDirty("Tipodata");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the strings and dates. Numeric fields keep whatever they hold, which right
      /// after construction is 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTFiltrosTarefas_Cfeserie = "";
         gxTv_SdtSDTFiltrosTarefas_Datafim = DateTime.MinValue;
         gxTv_SdtSDTFiltrosTarefas_Dataini = DateTime.MinValue;
         gxTv_SdtSDTFiltrosTarefas_Filemailenvio = "";
         gxTv_SdtSDTFiltrosTarefas_Filruc = "";
         gxTv_SdtSDTFiltrosTarefas_Filstatus = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTFiltrosTarefas_Cfenumero ;
      protected string gxTv_SdtSDTFiltrosTarefas_Cfeserie ;
      protected short gxTv_SdtSDTFiltrosTarefas_Cfetipo ;
      protected DateTime gxTv_SdtSDTFiltrosTarefas_Datafim ;
      protected DateTime gxTv_SdtSDTFiltrosTarefas_Dataini ;
      protected long gxTv_SdtSDTFiltrosTarefas_Empcodigo ;
      protected string gxTv_SdtSDTFiltrosTarefas_Filemailenvio ;
      protected string gxTv_SdtSDTFiltrosTarefas_Filruc ;
      protected long gxTv_SdtSDTFiltrosTarefas_Filsequencial ;
      protected string gxTv_SdtSDTFiltrosTarefas_Filstatus ;
      protected short gxTv_SdtSDTFiltrosTarefas_Filtipotarefa ;
      protected short gxTv_SdtSDTFiltrosTarefas_Tipodata ;
      #endregion
   }
}
