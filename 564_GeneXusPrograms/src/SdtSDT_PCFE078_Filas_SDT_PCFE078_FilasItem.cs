/*
 * Stores ten values for one SDT_PCFE078_FilasItem as a GxUserType: integers of several widths, two
 * strings and one date-time. XmlSerializer handles them through the attributes, and ToJSON writes
 * them as JSON. Each setter writes its protected field and calls SetDirty. FilFchHorEjecucion has
 * two faces. A DateTime property serves code and JSON, and a string property serves the XML
 * serializer, where DateTime.MinValue stands for no value and is emitted as a nil element. Strings
 * start empty and the date starts at DateTime.MinValue, so an unset date serializes as null in
 * XML.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT_PCFE078_FilasItem")]
   [XmlType(TypeName="SDT_PCFE078_FilasItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem : GxUserType
   {
      public SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Cfeserie = "";
         // Only the two strings are set here. The date keeps the DateTime default, which is
         // DateTime.MinValue, the same value initialize assigns, so both constructors produce an
         // empty date.
         gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filrucemisor = "";
      }

      public SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem( IGxContext context )
      {
         this.context = context;
         // initialize sets both strings to empty and the date to MinValue. The numeric fields keep
         // 0.
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // Shared static table, created on first use. Nothing adds to it here, so every lookup
         // returns null.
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
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("FilEnvIntentos", gxTpr_Filenvintentos, false);
         // The date is turned into text by DateTimeUtil.TToC2 before AddObjectProperty. All the
         // other values are passed as they are.
         AddObjectProperty("FilFchHorEjecucion", DateTimeUtil.TToC2( gxTpr_Filfchhorejecucion), false);
         AddObjectProperty("FilIdLote", gxTpr_Filidlote, false);
         AddObjectProperty("FilRucEmisor", gxTpr_Filrucemisor, false);
         AddObjectProperty("FilSequencial", gxTpr_Filsequencial, false);
         AddObjectProperty("FilTipoTarefa", gxTpr_Filtipotarefa, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Cfenumero ;
         }
         set {
            gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Cfeserie ;
         }
         set {
            gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Cfetipo ;
         }
         set {
            gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="FilEnvIntentos" )]
      [XmlElement(ElementName="FilEnvIntentos"  )]
      public long gxTpr_Filenvintentos
      {
         get {
            return gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filenvintentos ;
         }
         set {
            // Any value is stored as given, with no range check, and SetDirty runs even when the
            // value is unchanged.
            gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filenvintentos = value;
            SetDirty("Filenvintentos");
         }
      }

      /// <summary>
      /// XML reads and writes the date through this string property, because the DateTime property
      /// below is XmlIgnore. IsNullable lets a null come out as an element marked nil instead of
      /// being dropped.
      /// </summary>
      [SoapElement(ElementName="FilFchHorEjecucion" )]
      [XmlElement(ElementName="FilFchHorEjecucion" , IsNullable=true )]
      public string gxTpr_Filfchhorejecucion_Nullable
      {
         get {
            // MinValue is the empty marker. For example, a freshly initialized row returns null
            // here, while any other date is formatted by GxDatetimeString.
            if ( gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filfchhorejecucion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filfchhorejecucion).value ;
         }
         set {
            // Incoming text is converted with DateTimeUtil.CToT2. This setter does not call
            // SetDirty, so a date read from XML is not marked the way the DateTime setter below
            // marks it.
            gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filfchhorejecucion = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so the date is serialized only once, through the string property
      /// above. Code and ToJSON use this property.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Filfchhorejecucion
      {
         get {
            return gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filfchhorejecucion ;
         }
         set {
            gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filfchhorejecucion = value;
            // Assigning DateTime.MinValue here clears the date as far as the XML getter is
            // concerned, because that value reads back as null.
            SetDirty("Filfchhorejecucion");
         }
      }

      [SoapElement(ElementName="FilIdLote" )]
      [XmlElement(ElementName="FilIdLote"  )]
      public long gxTpr_Filidlote
      {
         get {
            return gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filidlote ;
         }
         set {
            gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filidlote = value;
            SetDirty("Filidlote");
         }
      }

      [SoapElement(ElementName="FilRucEmisor" )]
      [XmlElement(ElementName="FilRucEmisor"  )]
      public string gxTpr_Filrucemisor
      {
         get {
            return gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filrucemisor ;
         }
         set {
            gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filrucemisor = value;
            SetDirty("Filrucemisor");
         }
      }

      [SoapElement(ElementName="FilSequencial" )]
      [XmlElement(ElementName="FilSequencial"  )]
      public long gxTpr_Filsequencial
      {
         get {
            return gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filsequencial ;
         }
         set {
            gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filsequencial = value;
            SetDirty("Filsequencial");
         }
      }

      [SoapElement(ElementName="FilTipoTarefa" )]
      [XmlElement(ElementName="FilTipoTarefa"  )]
      public short gxTpr_Filtipotarefa
      {
         get {
            return gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filtipotarefa ;
         }
         set {
            gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filtipotarefa = value;
            SetDirty("Filtipotarefa");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Cfeserie = "";
         gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filfchhorejecucion = DateTime.MinValue;
         gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filrucemisor = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Cfenumero ;
      protected string gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Cfeserie ;
      protected short gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Cfetipo ;
      protected long gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Empcodigo ;
      protected long gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filenvintentos ;
      protected DateTime gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filfchhorejecucion ;
      protected long gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filidlote ;
      protected string gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filrucemisor ;
      protected long gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filsequencial ;
      protected short gxTv_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem_Filtipotarefa ;
      #endregion
   }
}
