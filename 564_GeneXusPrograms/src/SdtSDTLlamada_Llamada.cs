/*
 * Describes one call record: company and Pde codes, entry and exit timestamps, two Guid
 * identifiers, entry and exit sizes as decimals, a method code, a document count, Ruc and server
 * strings, a type and a processing time. Each value is kept in a protected field behind a property
 * that XML and SOAP bind by element name, and each setter passes the field's name to SetDirty.
 * Each timestamp has a DateTime property for code and a nullable string twin for XML, where
 * DateTime.MinValue means unset. ToJSON walks the same fields in alphabetical order and converts
 * the timestamps to text with DateTimeUtil.TToC2.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="Llamada")]
   [XmlType(TypeName="Llamada" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTLlamada_Llamada : GxUserType
   {
      /// <summary>
      /// Serializer constructor. It sets only the two strings, which is enough because DateTime and
      /// Guid fields already default to MinValue and Guid.Empty, matching what initialize sets.
      /// </summary>
      public SdtSDTLlamada_Llamada( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTLlamada_Llamada_Reqruc = "";
         gxTv_SdtSDTLlamada_Llamada_Reqservidor = "";
      }

      /// <summary>
      /// Assigns the context first and then runs initialize, so both paths end with the same field
      /// values.
      /// </summary>
      public SdtSDTLlamada_Llamada( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Shared static table, created on first use; nothing here adds keys, so any lookup returns
      /// null.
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
      /// Guid and decimal values are passed to AddObjectProperty as they are, while the two
      /// DateTime values are first turned into text. An unset timestamp therefore still produces a
      /// text value under its key rather than a missing key.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("PdeCodigo", gxTpr_Pdecodigo, false);
         AddObjectProperty("ReqDtaHraEntrada", DateTimeUtil.TToC2( gxTpr_Reqdtahraentrada), false);
         AddObjectProperty("ReqDtaHraSaida", DateTimeUtil.TToC2( gxTpr_Reqdtahrasaida), false);
         AddObjectProperty("ReqGUID", gxTpr_Reqguid, false);
         AddObjectProperty("ReqIdInHouse", gxTpr_Reqidinhouse, false);
         AddObjectProperty("ReqKBEntrada", gxTpr_Reqkbentrada, false);
         AddObjectProperty("ReqKBSaida", gxTpr_Reqkbsaida, false);
         AddObjectProperty("ReqMetodoAPI", gxTpr_Reqmetodoapi, false);
         AddObjectProperty("ReqQtdDocumentos", gxTpr_Reqqtddocumentos, false);
         AddObjectProperty("ReqRuc", gxTpr_Reqruc, false);
         AddObjectProperty("ReqServidor", gxTpr_Reqservidor, false);
         AddObjectProperty("ReqTipo", gxTpr_Reqtipo, false);
         AddObjectProperty("ReqTmpProcessamento", gxTpr_Reqtmpprocessamento, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTLlamada_Llamada_Empcodigo ;
         }
         set {
            gxTv_SdtSDTLlamada_Llamada_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="PdeCodigo" )]
      [XmlElement(ElementName="PdeCodigo"  )]
      public long gxTpr_Pdecodigo
      {
         get {
            return gxTv_SdtSDTLlamada_Llamada_Pdecodigo ;
         }
         set {
            gxTv_SdtSDTLlamada_Llamada_Pdecodigo = value;
            SetDirty("Pdecodigo");
         }
      }

      /// <summary>
      /// Example: after initialize the field holds DateTime.MinValue, so this getter returns null
      /// and XML writes ReqDtaHraEntrada as nil. Once the DateTime property is set,
      /// GxDatetimeString renders the value as text instead.
      /// </summary>
      [SoapElement(ElementName="ReqDtaHraEntrada" )]
      [XmlElement(ElementName="ReqDtaHraEntrada" , IsNullable=true )]
      public string gxTpr_Reqdtahraentrada_Nullable
      {
         get {
            if ( gxTv_SdtSDTLlamada_Llamada_Reqdtahraentrada == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTLlamada_Llamada_Reqdtahraentrada).value ;
         }
         // Writes the field directly through CToT2, so values read from XML are not passed to
         // SetDirty.
         set {
            gxTv_SdtSDTLlamada_Llamada_Reqdtahraentrada = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Reqdtahraentrada
      {
         get {
            return gxTv_SdtSDTLlamada_Llamada_Reqdtahraentrada ;
         }
         set {
            gxTv_SdtSDTLlamada_Llamada_Reqdtahraentrada = value;
            SetDirty("Reqdtahraentrada");
         }
      }

      /// <summary>
      /// Follows the same MinValue-to-null rule as the entry timestamp above; keep the two in step
      /// when changing either one.
      /// </summary>
      [SoapElement(ElementName="ReqDtaHraSaida" )]
      [XmlElement(ElementName="ReqDtaHraSaida" , IsNullable=true )]
      public string gxTpr_Reqdtahrasaida_Nullable
      {
         get {
            if ( gxTv_SdtSDTLlamada_Llamada_Reqdtahrasaida == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTLlamada_Llamada_Reqdtahrasaida).value ;
         }
         // Like the entry setter, this parses with CToT2 and skips SetDirty.
         set {
            gxTv_SdtSDTLlamada_Llamada_Reqdtahrasaida = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Reqdtahrasaida
      {
         get {
            return gxTv_SdtSDTLlamada_Llamada_Reqdtahrasaida ;
         }
         set {
            gxTv_SdtSDTLlamada_Llamada_Reqdtahrasaida = value;
            SetDirty("Reqdtahrasaida");
         }
      }

      /// <summary>
      /// Guid.Empty is the unset value. Unlike the timestamps, this property has no nullable twin,
      /// so XML always carries a Guid element, even when it holds Guid.Empty.
      /// </summary>
      [SoapElement(ElementName="ReqGUID" )]
      [XmlElement(ElementName="ReqGUID"  )]
      public Guid gxTpr_Reqguid
      {
         get {
            return gxTv_SdtSDTLlamada_Llamada_Reqguid ;
         }
         set {
            gxTv_SdtSDTLlamada_Llamada_Reqguid = value;
            SetDirty("Reqguid");
         }
      }

      /// <summary>
      /// The second identifier follows the same rules as ReqGUID: it starts at Guid.Empty and is
      /// always written.
      /// </summary>
      [SoapElement(ElementName="ReqIdInHouse" )]
      [XmlElement(ElementName="ReqIdInHouse"  )]
      public Guid gxTpr_Reqidinhouse
      {
         get {
            return gxTv_SdtSDTLlamada_Llamada_Reqidinhouse ;
         }
         set {
            gxTv_SdtSDTLlamada_Llamada_Reqidinhouse = value;
            SetDirty("Reqidinhouse");
         }
      }

      /// <summary>
      /// Decimal holds the size without binary rounding. Both sizes start at 0 and are serialized
      /// unchanged.
      /// </summary>
      [SoapElement(ElementName="ReqKBEntrada" )]
      [XmlElement(ElementName="ReqKBEntrada"  )]
      public decimal gxTpr_Reqkbentrada
      {
         get {
            return gxTv_SdtSDTLlamada_Llamada_Reqkbentrada ;
         }
         set {
            gxTv_SdtSDTLlamada_Llamada_Reqkbentrada = value;
            SetDirty("Reqkbentrada");
         }
      }

      [SoapElement(ElementName="ReqKBSaida" )]
      [XmlElement(ElementName="ReqKBSaida"  )]
      public decimal gxTpr_Reqkbsaida
      {
         get {
            return gxTv_SdtSDTLlamada_Llamada_Reqkbsaida ;
         }
         set {
            gxTv_SdtSDTLlamada_Llamada_Reqkbsaida = value;
            SetDirty("Reqkbsaida");
         }
      }

      [SoapElement(ElementName="ReqMetodoAPI" )]
      [XmlElement(ElementName="ReqMetodoAPI"  )]
      public short gxTpr_Reqmetodoapi
      {
         get {
            return gxTv_SdtSDTLlamada_Llamada_Reqmetodoapi ;
         }
         set {
            gxTv_SdtSDTLlamada_Llamada_Reqmetodoapi = value;
            SetDirty("Reqmetodoapi");
         }
      }

      /// <summary>
      /// A long count. Zero is both the default and a valid count, so an unset value cannot be told
      /// apart from a count of none.
      /// </summary>
      [SoapElement(ElementName="ReqQtdDocumentos" )]
      [XmlElement(ElementName="ReqQtdDocumentos"  )]
      public long gxTpr_Reqqtddocumentos
      {
         get {
            return gxTv_SdtSDTLlamada_Llamada_Reqqtddocumentos ;
         }
         set {
            gxTv_SdtSDTLlamada_Llamada_Reqqtddocumentos = value;
            SetDirty("Reqqtddocumentos");
         }
      }

      [SoapElement(ElementName="ReqRuc" )]
      [XmlElement(ElementName="ReqRuc"  )]
      public string gxTpr_Reqruc
      {
         get {
            return gxTv_SdtSDTLlamada_Llamada_Reqruc ;
         }
         set {
            gxTv_SdtSDTLlamada_Llamada_Reqruc = value;
            SetDirty("Reqruc");
         }
      }

      [SoapElement(ElementName="ReqServidor" )]
      [XmlElement(ElementName="ReqServidor"  )]
      public string gxTpr_Reqservidor
      {
         get {
            return gxTv_SdtSDTLlamada_Llamada_Reqservidor ;
         }
         set {
            gxTv_SdtSDTLlamada_Llamada_Reqservidor = value;
            SetDirty("Reqservidor");
         }
      }

      [SoapElement(ElementName="ReqTipo" )]
      [XmlElement(ElementName="ReqTipo"  )]
      public short gxTpr_Reqtipo
      {
         get {
            return gxTv_SdtSDTLlamada_Llamada_Reqtipo ;
         }
         set {
            gxTv_SdtSDTLlamada_Llamada_Reqtipo = value;
            SetDirty("Reqtipo");
         }
      }

      /// <summary>
      /// Stored as a plain long with no unit conversion in this class; whatever the caller stores
      /// is serialized unchanged.
      /// </summary>
      [SoapElement(ElementName="ReqTmpProcessamento" )]
      [XmlElement(ElementName="ReqTmpProcessamento"  )]
      public long gxTpr_Reqtmpprocessamento
      {
         get {
            return gxTv_SdtSDTLlamada_Llamada_Reqtmpprocessamento ;
         }
         set {
            gxTv_SdtSDTLlamada_Llamada_Reqtmpprocessamento = value;
            SetDirty("Reqtmpprocessamento");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets both timestamps to MinValue, which the nullable getters treat as unset, and both
      /// Guids to Empty. Numeric fields are left alone, so calling this on a used object does not
      /// zero them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTLlamada_Llamada_Reqdtahraentrada = DateTime.MinValue;
         gxTv_SdtSDTLlamada_Llamada_Reqdtahrasaida = DateTime.MinValue;
         gxTv_SdtSDTLlamada_Llamada_Reqguid = Guid.Empty;
         gxTv_SdtSDTLlamada_Llamada_Reqidinhouse = Guid.Empty;
         gxTv_SdtSDTLlamada_Llamada_Reqruc = "";
         gxTv_SdtSDTLlamada_Llamada_Reqservidor = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The backing fields are protected, so subclasses can bypass the setters and their SetDirty
      /// calls.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTLlamada_Llamada_Empcodigo ;
      protected long gxTv_SdtSDTLlamada_Llamada_Pdecodigo ;
      protected DateTime gxTv_SdtSDTLlamada_Llamada_Reqdtahraentrada ;
      protected DateTime gxTv_SdtSDTLlamada_Llamada_Reqdtahrasaida ;
      protected Guid gxTv_SdtSDTLlamada_Llamada_Reqguid ;
      protected Guid gxTv_SdtSDTLlamada_Llamada_Reqidinhouse ;
      protected decimal gxTv_SdtSDTLlamada_Llamada_Reqkbentrada ;
      protected decimal gxTv_SdtSDTLlamada_Llamada_Reqkbsaida ;
      protected short gxTv_SdtSDTLlamada_Llamada_Reqmetodoapi ;
      protected long gxTv_SdtSDTLlamada_Llamada_Reqqtddocumentos ;
      protected string gxTv_SdtSDTLlamada_Llamada_Reqruc ;
      protected string gxTv_SdtSDTLlamada_Llamada_Reqservidor ;
      protected short gxTv_SdtSDTLlamada_Llamada_Reqtipo ;
      protected long gxTv_SdtSDTLlamada_Llamada_Reqtmpprocessamento ;
      #endregion
   }
}
