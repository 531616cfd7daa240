/*
 * Holds one request log entry made of text fields, whole numbers, decimals and two Guids, and
 * exposes it in XML, SOAP and JSON form through GxUserType. Each property wraps one protected
 * field, and each setter also passes the field name to SetDirty. ToJSON emits every field in a
 * fixed order and has no optional members. A freshly built object therefore still produces all
 * sixteen entries, filled with empty strings, zeros and Guid.Empty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The element and type name come from these attributes, with an empty namespace, rather than
   /// from the C# class name.
   /// </summary>
   [XmlRoot(ElementName="SDTLogRequisicoes")]
   [XmlType(TypeName="SDTLogRequisicoes" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTLogRequisicoes : GxUserType
   {
      /// <summary>
      /// Constructor used by XmlSerializer; it sets only the string fields and no context. The two
      /// Guid fields keep default(Guid), which equals Guid.Empty, so they match what initialize
      /// sets.
      /// </summary>
      public SdtSDTLogRequisicoes( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTLogRequisicoes_Reqdtahraentrada = "";
         gxTv_SdtSDTLogRequisicoes_Reqdtahrasaida = "";
         gxTv_SdtSDTLogRequisicoes_Reqhash = "";
         gxTv_SdtSDTLogRequisicoes_Reqruc = "";
         gxTv_SdtSDTLogRequisicoes_Reqservidor = "";
         gxTv_SdtSDTLogRequisicoes_Reqxml = "";
         gxTv_SdtSDTLogRequisicoes_Reqxmlsaida = "";
      }

      /// <summary>
      /// Keeps the given context in the inherited field and then resets the string and Guid fields
      /// through initialize.
      /// </summary>
      public SdtSDTLogRequisicoes( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The private static table is created on first call and never filled in this class, so every
      /// name looks up to null.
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
         // The includeState flag is ignored by the overload below, so both calls give the same
         // output.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // No values are checked here. A string field that was set to null through its setter is
         // passed on as null, and every entry gets false as the third argument.
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("MetodosAPI", gxTpr_Metodosapi, false);
         AddObjectProperty("PdeCodigo", gxTpr_Pdecodigo, false);
         AddObjectProperty("ReqDtaHraEntrada", gxTpr_Reqdtahraentrada, false);
         AddObjectProperty("ReqDtaHraSaida", gxTpr_Reqdtahrasaida, false);
         AddObjectProperty("ReqGUID", gxTpr_Reqguid, false);
         AddObjectProperty("ReqHash", gxTpr_Reqhash, false);
         AddObjectProperty("ReqIdInHouse", gxTpr_Reqidinhouse, false);
         AddObjectProperty("ReqKBEntrada", gxTpr_Reqkbentrada, false);
         AddObjectProperty("ReqKBSaida", gxTpr_Reqkbsaida, false);
         AddObjectProperty("ReqQtdDocumentos", gxTpr_Reqqtddocumentos, false);
         AddObjectProperty("ReqRuc", gxTpr_Reqruc, false);
         AddObjectProperty("ReqServidor", gxTpr_Reqservidor, false);
         AddObjectProperty("ReqTipo", gxTpr_Reqtipo, false);
         AddObjectProperty("ReqXML", gxTpr_Reqxml, false);
         AddObjectProperty("ReqXMLSaida", gxTpr_Reqxmlsaida, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTLogRequisicoes_Empcodigo ;
         }
         set {
            gxTv_SdtSDTLogRequisicoes_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="MetodosAPI" )]
      [XmlElement(ElementName="MetodosAPI"  )]
      public short gxTpr_Metodosapi
      {
         get {
            return gxTv_SdtSDTLogRequisicoes_Metodosapi ;
         }
         set {
            gxTv_SdtSDTLogRequisicoes_Metodosapi = value;
            SetDirty("Metodosapi");
         }
      }

      [SoapElement(ElementName="PdeCodigo" )]
      [XmlElement(ElementName="PdeCodigo"  )]
      public long gxTpr_Pdecodigo
      {
         get {
            return gxTv_SdtSDTLogRequisicoes_Pdecodigo ;
         }
         set {
            gxTv_SdtSDTLogRequisicoes_Pdecodigo = value;
            SetDirty("Pdecodigo");
         }
      }

      [SoapElement(ElementName="ReqDtaHraEntrada" )]
      [XmlElement(ElementName="ReqDtaHraEntrada"  )]
      public string gxTpr_Reqdtahraentrada
      {
         get {
            return gxTv_SdtSDTLogRequisicoes_Reqdtahraentrada ;
         }
         set {
            gxTv_SdtSDTLogRequisicoes_Reqdtahraentrada = value;
            SetDirty("Reqdtahraentrada");
         }
      }

      [SoapElement(ElementName="ReqDtaHraSaida" )]
      [XmlElement(ElementName="ReqDtaHraSaida"  )]
      public string gxTpr_Reqdtahrasaida
      {
         get {
            return gxTv_SdtSDTLogRequisicoes_Reqdtahrasaida ;
         }
         set {
            gxTv_SdtSDTLogRequisicoes_Reqdtahrasaida = value;
            SetDirty("Reqdtahrasaida");
         }
      }

      /// <summary>
      /// Guid is a value type, so ReqGUID and ReqIdInHouse are never null. An unset value reads as
      /// Guid.Empty and is serialized like any other Guid.
      /// </summary>
      [SoapElement(ElementName="ReqGUID" )]
      [XmlElement(ElementName="ReqGUID"  )]
      public Guid gxTpr_Reqguid
      {
         get {
            return gxTv_SdtSDTLogRequisicoes_Reqguid ;
         }
         set {
            gxTv_SdtSDTLogRequisicoes_Reqguid = value;
            SetDirty("Reqguid");
         }
      }

      [SoapElement(ElementName="ReqHash" )]
      [XmlElement(ElementName="ReqHash"  )]
      public string gxTpr_Reqhash
      {
         get {
            return gxTv_SdtSDTLogRequisicoes_Reqhash ;
         }
         set {
            gxTv_SdtSDTLogRequisicoes_Reqhash = value;
            SetDirty("Reqhash");
         }
      }

      [SoapElement(ElementName="ReqIdInHouse" )]
      [XmlElement(ElementName="ReqIdInHouse"  )]
      public Guid gxTpr_Reqidinhouse
      {
         get {
            return gxTv_SdtSDTLogRequisicoes_Reqidinhouse ;
         }
         set {
            gxTv_SdtSDTLogRequisicoes_Reqidinhouse = value;
            SetDirty("Reqidinhouse");
         }
      }

      /// <summary>
      /// The size fields are decimal, so they keep exact fractional values. They start at zero and
      /// initialize does not touch them.
      /// </summary>
      [SoapElement(ElementName="ReqKBEntrada" )]
      [XmlElement(ElementName="ReqKBEntrada"  )]
      public decimal gxTpr_Reqkbentrada
      {
         get {
            return gxTv_SdtSDTLogRequisicoes_Reqkbentrada ;
         }
         set {
            gxTv_SdtSDTLogRequisicoes_Reqkbentrada = value;
            SetDirty("Reqkbentrada");
         }
      }

      [SoapElement(ElementName="ReqKBSaida" )]
      [XmlElement(ElementName="ReqKBSaida"  )]
      public decimal gxTpr_Reqkbsaida
      {
         get {
            return gxTv_SdtSDTLogRequisicoes_Reqkbsaida ;
         }
         set {
            gxTv_SdtSDTLogRequisicoes_Reqkbsaida = value;
            SetDirty("Reqkbsaida");
         }
      }

      /// <summary>
      /// The document count is a long with no range check. A negative value is stored and
      /// serialized as given.
      /// </summary>
      [SoapElement(ElementName="ReqQtdDocumentos" )]
      [XmlElement(ElementName="ReqQtdDocumentos"  )]
      public long gxTpr_Reqqtddocumentos
      {
         get {
            return gxTv_SdtSDTLogRequisicoes_Reqqtddocumentos ;
         }
         set {
            gxTv_SdtSDTLogRequisicoes_Reqqtddocumentos = value;
            SetDirty("Reqqtddocumentos");
         }
      }

      [SoapElement(ElementName="ReqRuc" )]
      [XmlElement(ElementName="ReqRuc"  )]
      public string gxTpr_Reqruc
      {
         get {
            return gxTv_SdtSDTLogRequisicoes_Reqruc ;
         }
         set {
            gxTv_SdtSDTLogRequisicoes_Reqruc = value;
            SetDirty("Reqruc");
         }
      }

      [SoapElement(ElementName="ReqServidor" )]
      [XmlElement(ElementName="ReqServidor"  )]
      public string gxTpr_Reqservidor
      {
         get {
            return gxTv_SdtSDTLogRequisicoes_Reqservidor ;
         }
         set {
            gxTv_SdtSDTLogRequisicoes_Reqservidor = value;
            SetDirty("Reqservidor");
         }
      }

      [SoapElement(ElementName="ReqTipo" )]
      [XmlElement(ElementName="ReqTipo"  )]
      public short gxTpr_Reqtipo
      {
         get {
            return gxTv_SdtSDTLogRequisicoes_Reqtipo ;
         }
         set {
            gxTv_SdtSDTLogRequisicoes_Reqtipo = value;
            SetDirty("Reqtipo");
         }
      }

      [SoapElement(ElementName="ReqXML" )]
      [XmlElement(ElementName="ReqXML"  )]
      public string gxTpr_Reqxml
      {
         get {
            return gxTv_SdtSDTLogRequisicoes_Reqxml ;
         }
         set {
            gxTv_SdtSDTLogRequisicoes_Reqxml = value;
            SetDirty("Reqxml");
         }
      }

      [SoapElement(ElementName="ReqXMLSaida" )]
      [XmlElement(ElementName="ReqXMLSaida"  )]
      public string gxTpr_Reqxmlsaida
      {
         get {
            return gxTv_SdtSDTLogRequisicoes_Reqxmlsaida ;
         }
         set {
            gxTv_SdtSDTLogRequisicoes_Reqxmlsaida = value;
            SetDirty("Reqxmlsaida");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings to empty and both Guids to Guid.Empty. The long, short and decimal
      /// fields keep their current values, and nothing is reported to SetDirty because the fields
      /// are written directly.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTLogRequisicoes_Reqdtahraentrada = "";
         gxTv_SdtSDTLogRequisicoes_Reqdtahrasaida = "";
         gxTv_SdtSDTLogRequisicoes_Reqguid = Guid.Empty;
         gxTv_SdtSDTLogRequisicoes_Reqhash = "";
         gxTv_SdtSDTLogRequisicoes_Reqidinhouse = Guid.Empty;
         gxTv_SdtSDTLogRequisicoes_Reqruc = "";
         gxTv_SdtSDTLogRequisicoes_Reqservidor = "";
         gxTv_SdtSDTLogRequisicoes_Reqxml = "";
         gxTv_SdtSDTLogRequisicoes_Reqxmlsaida = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and private, so all instances share one table. Only JsonMap creates it, and nothing
      /// adds to it.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTLogRequisicoes_Empcodigo ;
      protected short gxTv_SdtSDTLogRequisicoes_Metodosapi ;
      protected long gxTv_SdtSDTLogRequisicoes_Pdecodigo ;
      protected string gxTv_SdtSDTLogRequisicoes_Reqdtahraentrada ;
      protected string gxTv_SdtSDTLogRequisicoes_Reqdtahrasaida ;
      protected Guid gxTv_SdtSDTLogRequisicoes_Reqguid ;
      protected string gxTv_SdtSDTLogRequisicoes_Reqhash ;
      protected Guid gxTv_SdtSDTLogRequisicoes_Reqidinhouse ;
      protected decimal gxTv_SdtSDTLogRequisicoes_Reqkbentrada ;
      protected decimal gxTv_SdtSDTLogRequisicoes_Reqkbsaida ;
      protected long gxTv_SdtSDTLogRequisicoes_Reqqtddocumentos ;
      protected string gxTv_SdtSDTLogRequisicoes_Reqruc ;
      protected string gxTv_SdtSDTLogRequisicoes_Reqservidor ;
      protected short gxTv_SdtSDTLogRequisicoes_Reqtipo ;
      protected string gxTv_SdtSDTLogRequisicoes_Reqxml ;
      protected string gxTv_SdtSDTLogRequisicoes_Reqxmlsaida ;
      #endregion
   }
}
