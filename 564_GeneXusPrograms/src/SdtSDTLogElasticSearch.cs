/*
 * Holds one log record as text and numeric fields and exposes it in XML, SOAP and JSON form
 * through the GxUserType base class. Each public property reads or writes one protected backing
 * field, and each setter except the XML-facing Tags one also passes a field name to SetDirty.
 * ToJSON walks the properties in a fixed order and hands each value to AddObjectProperty. The Tags
 * list is the only member that can be left out of that output. Both constructors leave the string
 * fields as empty strings, and the numeric fields start at zero by the language default.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// These attributes fix the XML root and type name and give them an empty namespace, so the XML
   /// shape comes from the names in the attributes and not from the C# identifiers.
   /// </summary>
   [XmlRoot(ElementName="SDTLogElasticSearch")]
   [XmlType(TypeName="SDTLogElasticSearch" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTLogElasticSearch : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor, and this is it. It sets no
      /// context, only the same empty-string defaults that initialize sets, so both construction
      /// paths start from equal field values.
      /// </summary>
      public SdtSDTLogElasticSearch( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTLogElasticSearch_Acao = "";
         gxTv_SdtSDTLogElasticSearch_Ambiente = "";
         gxTv_SdtSDTLogElasticSearch_Cfeserie = "";
         gxTv_SdtSDTLogElasticSearch_Detalheacao = "";
         gxTv_SdtSDTLogElasticSearch_Excecao = "";
         gxTv_SdtSDTLogElasticSearch_Hashrequisicao = "";
         gxTv_SdtSDTLogElasticSearch_Ipcliente = "";
         gxTv_SdtSDTLogElasticSearch_Iphost = "";
         gxTv_SdtSDTLogElasticSearch_Mensagem = "";
         gxTv_SdtSDTLogElasticSearch_Nivel = "";
         gxTv_SdtSDTLogElasticSearch_Nomehost = "";
         gxTv_SdtSDTLogElasticSearch_Objeto = "";
         gxTv_SdtSDTLogElasticSearch_Projeto = "";
         gxTv_SdtSDTLogElasticSearch_Rutcliente = "";
         gxTv_SdtSDTLogElasticSearch_Timestamp = "";
      }

      /// <summary>
      /// Stores the caller's context in the inherited field before initialize resets the string
      /// fields.
      /// </summary>
      public SdtSDTLogElasticSearch( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks a JSON name up in the static mapper table and creates the table on first use. The
      /// table is private and nothing in this class adds entries to it. Hashtable returns null for
      /// a missing key, and casting null to string stays null, so every call returns null.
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
         // Always asks for state to be included, but the overload below never reads that flag, so
         // both ToJSON calls produce the same output.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Every entry is added with false as the third argument. Some JSON names differ in case
         // from the names given to SetDirty; for example, this entry is "CFENumero" while the
         // setter reports "Cfenumero".
         AddObjectProperty("Acao", gxTpr_Acao, false);
         AddObjectProperty("Ambiente", gxTpr_Ambiente, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("Codigoerro", gxTpr_Codigoerro, false);
         AddObjectProperty("Detalheacao", gxTpr_Detalheacao, false);
         AddObjectProperty("Excecao", gxTpr_Excecao, false);
         AddObjectProperty("Hashrequisicao", gxTpr_Hashrequisicao, false);
         AddObjectProperty("Ipcliente", gxTpr_Ipcliente, false);
         AddObjectProperty("Iphost", gxTpr_Iphost, false);
         AddObjectProperty("Mensagem", gxTpr_Mensagem, false);
         AddObjectProperty("Nivel", gxTpr_Nivel, false);
         AddObjectProperty("NomeHost", gxTpr_Nomehost, false);
         AddObjectProperty("Objeto", gxTpr_Objeto, false);
         AddObjectProperty("Projeto", gxTpr_Projeto, false);
         AddObjectProperty("Rutcliente", gxTpr_Rutcliente, false);
         // Tags is written only when the backing list exists. Both Tags getters create an empty
         // list on first read. So reading gxTpr_Tags before this call makes an empty Tags entry
         // appear, while an object whose tags were never touched has no Tags entry at all.
         if ( gxTv_SdtSDTLogElasticSearch_Tags != null )
         {
            AddObjectProperty("Tags", gxTv_SdtSDTLogElasticSearch_Tags, false);
         }
         // Timestamp is a plain string field, so it is passed on exactly as stored, with no date
         // formatting.
         AddObjectProperty("Timestamp", gxTpr_Timestamp, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// String setters store whatever they receive, including null, and ToJSON passes such a null
      /// on unchanged.
      /// </summary>
      [SoapElement(ElementName="Acao" )]
      [XmlElement(ElementName="Acao"  )]
      public string gxTpr_Acao
      {
         get {
            return gxTv_SdtSDTLogElasticSearch_Acao ;
         }
         set {
            gxTv_SdtSDTLogElasticSearch_Acao = value;
            SetDirty("Acao");
         }
      }

      [SoapElement(ElementName="Ambiente" )]
      [XmlElement(ElementName="Ambiente"  )]
      public string gxTpr_Ambiente
      {
         get {
            return gxTv_SdtSDTLogElasticSearch_Ambiente ;
         }
         set {
            gxTv_SdtSDTLogElasticSearch_Ambiente = value;
            SetDirty("Ambiente");
         }
      }

      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public long gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTLogElasticSearch_Cfenumero ;
         }
         set {
            gxTv_SdtSDTLogElasticSearch_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTLogElasticSearch_Cfeserie ;
         }
         set {
            gxTv_SdtSDTLogElasticSearch_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// CFETipo and Codigoerro are short while CFENumero is long. A caller holding an int must
      /// cast it to assign it here, and in an unchecked context a value such as 40000 wraps to a
      /// negative number.
      /// </summary>
      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTLogElasticSearch_Cfetipo ;
         }
         set {
            gxTv_SdtSDTLogElasticSearch_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="Codigoerro" )]
      [XmlElement(ElementName="Codigoerro"  )]
      public short gxTpr_Codigoerro
      {
         get {
            return gxTv_SdtSDTLogElasticSearch_Codigoerro ;
         }
         set {
            gxTv_SdtSDTLogElasticSearch_Codigoerro = value;
            SetDirty("Codigoerro");
         }
      }

      [SoapElement(ElementName="Detalheacao" )]
      [XmlElement(ElementName="Detalheacao"  )]
      public string gxTpr_Detalheacao
      {
         get {
            return gxTv_SdtSDTLogElasticSearch_Detalheacao ;
         }
         set {
            gxTv_SdtSDTLogElasticSearch_Detalheacao = value;
            SetDirty("Detalheacao");
         }
      }

      [SoapElement(ElementName="Excecao" )]
      [XmlElement(ElementName="Excecao"  )]
      public string gxTpr_Excecao
      {
         get {
            return gxTv_SdtSDTLogElasticSearch_Excecao ;
         }
         set {
            gxTv_SdtSDTLogElasticSearch_Excecao = value;
            SetDirty("Excecao");
         }
      }

      [SoapElement(ElementName="Hashrequisicao" )]
      [XmlElement(ElementName="Hashrequisicao"  )]
      public string gxTpr_Hashrequisicao
      {
         get {
            return gxTv_SdtSDTLogElasticSearch_Hashrequisicao ;
         }
         set {
            gxTv_SdtSDTLogElasticSearch_Hashrequisicao = value;
            SetDirty("Hashrequisicao");
         }
      }

      [SoapElement(ElementName="Ipcliente" )]
      [XmlElement(ElementName="Ipcliente"  )]
      public string gxTpr_Ipcliente
      {
         get {
            return gxTv_SdtSDTLogElasticSearch_Ipcliente ;
         }
         set {
            gxTv_SdtSDTLogElasticSearch_Ipcliente = value;
            SetDirty("Ipcliente");
         }
      }

      [SoapElement(ElementName="Iphost" )]
      [XmlElement(ElementName="Iphost"  )]
      public string gxTpr_Iphost
      {
         get {
            return gxTv_SdtSDTLogElasticSearch_Iphost ;
         }
         set {
            gxTv_SdtSDTLogElasticSearch_Iphost = value;
            SetDirty("Iphost");
         }
      }

      [SoapElement(ElementName="Mensagem" )]
      [XmlElement(ElementName="Mensagem"  )]
      public string gxTpr_Mensagem
      {
         get {
            return gxTv_SdtSDTLogElasticSearch_Mensagem ;
         }
         set {
            gxTv_SdtSDTLogElasticSearch_Mensagem = value;
            SetDirty("Mensagem");
         }
      }

      [SoapElement(ElementName="Nivel" )]
      [XmlElement(ElementName="Nivel"  )]
      public string gxTpr_Nivel
      {
         get {
            return gxTv_SdtSDTLogElasticSearch_Nivel ;
         }
         set {
            gxTv_SdtSDTLogElasticSearch_Nivel = value;
            SetDirty("Nivel");
         }
      }

      [SoapElement(ElementName="NomeHost" )]
      [XmlElement(ElementName="NomeHost"  )]
      public string gxTpr_Nomehost
      {
         get {
            return gxTv_SdtSDTLogElasticSearch_Nomehost ;
         }
         set {
            gxTv_SdtSDTLogElasticSearch_Nomehost = value;
            SetDirty("Nomehost");
         }
      }

      [SoapElement(ElementName="Objeto" )]
      [XmlElement(ElementName="Objeto"  )]
      public string gxTpr_Objeto
      {
         get {
            return gxTv_SdtSDTLogElasticSearch_Objeto ;
         }
         set {
            gxTv_SdtSDTLogElasticSearch_Objeto = value;
            SetDirty("Objeto");
         }
      }

      [SoapElement(ElementName="Projeto" )]
      [XmlElement(ElementName="Projeto"  )]
      public string gxTpr_Projeto
      {
         get {
            return gxTv_SdtSDTLogElasticSearch_Projeto ;
         }
         set {
            gxTv_SdtSDTLogElasticSearch_Projeto = value;
            SetDirty("Projeto");
         }
      }

      [SoapElement(ElementName="Rutcliente" )]
      [XmlElement(ElementName="Rutcliente"  )]
      public string gxTpr_Rutcliente
      {
         get {
            return gxTv_SdtSDTLogElasticSearch_Rutcliente ;
         }
         set {
            gxTv_SdtSDTLogElasticSearch_Rutcliente = value;
            SetDirty("Rutcliente");
         }
      }

      /// <summary>
      /// XML-facing view of the tags, written as a Tags element with one Item child per string.
      /// Null items are not written as nil elements. The getter creates an empty collection when
      /// none exists, so it never returns null. The setter replaces the list without calling
      /// SetDirty, unlike gxTpr_Tags.
      /// </summary>
      [SoapElement(ElementName="Tags" )]
      [XmlArray(ElementName="Tags"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Tags_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtSDTLogElasticSearch_Tags == null )
            {
               gxTv_SdtSDTLogElasticSearch_Tags = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSDTLogElasticSearch_Tags ;
         }
         set {
            gxTv_SdtSDTLogElasticSearch_Tags = value;
         }
      }

      /// <summary>
      /// Shares the backing list with the XML view but is hidden from XML and SOAP. Assigning
      /// through this property is what reports "Tags" to SetDirty. Either getter may be the first
      /// to allocate the list.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Tags
      {
         get {
            if ( gxTv_SdtSDTLogElasticSearch_Tags == null )
            {
               gxTv_SdtSDTLogElasticSearch_Tags = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSDTLogElasticSearch_Tags ;
         }
         set {
            // Assigning null is accepted. The next get replaces it with a fresh empty list, and
            // ToJSON skips Tags while it stays null.
            gxTv_SdtSDTLogElasticSearch_Tags = value;
            SetDirty("Tags");
         }
      }

      [SoapElement(ElementName="Timestamp" )]
      [XmlElement(ElementName="Timestamp"  )]
      public string gxTpr_Timestamp
      {
         get {
            return gxTv_SdtSDTLogElasticSearch_Timestamp ;
         }
         set {
            gxTv_SdtSDTLogElasticSearch_Timestamp = value;
            SetDirty("Timestamp");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string fields to empty. Numeric fields and the Tags list keep their
      /// current values, so calling this on a used object does not clear them. It writes the fields
      /// directly, so no SetDirty calls are made.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTLogElasticSearch_Acao = "";
         gxTv_SdtSDTLogElasticSearch_Ambiente = "";
         gxTv_SdtSDTLogElasticSearch_Cfeserie = "";
         gxTv_SdtSDTLogElasticSearch_Detalheacao = "";
         gxTv_SdtSDTLogElasticSearch_Excecao = "";
         gxTv_SdtSDTLogElasticSearch_Hashrequisicao = "";
         gxTv_SdtSDTLogElasticSearch_Ipcliente = "";
         gxTv_SdtSDTLogElasticSearch_Iphost = "";
         gxTv_SdtSDTLogElasticSearch_Mensagem = "";
         gxTv_SdtSDTLogElasticSearch_Nivel = "";
         gxTv_SdtSDTLogElasticSearch_Nomehost = "";
         gxTv_SdtSDTLogElasticSearch_Objeto = "";
         gxTv_SdtSDTLogElasticSearch_Projeto = "";
         gxTv_SdtSDTLogElasticSearch_Rutcliente = "";
         gxTv_SdtSDTLogElasticSearch_Timestamp = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by every instance. JsonMap creates it lazily and it stays
      /// empty.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTLogElasticSearch_Acao ;
      protected string gxTv_SdtSDTLogElasticSearch_Ambiente ;
      protected long gxTv_SdtSDTLogElasticSearch_Cfenumero ;
      protected string gxTv_SdtSDTLogElasticSearch_Cfeserie ;
      protected short gxTv_SdtSDTLogElasticSearch_Cfetipo ;
      protected short gxTv_SdtSDTLogElasticSearch_Codigoerro ;
      protected string gxTv_SdtSDTLogElasticSearch_Detalheacao ;
      protected string gxTv_SdtSDTLogElasticSearch_Excecao ;
      protected string gxTv_SdtSDTLogElasticSearch_Hashrequisicao ;
      protected string gxTv_SdtSDTLogElasticSearch_Ipcliente ;
      protected string gxTv_SdtSDTLogElasticSearch_Iphost ;
      protected string gxTv_SdtSDTLogElasticSearch_Mensagem ;
      protected string gxTv_SdtSDTLogElasticSearch_Nivel ;
      protected string gxTv_SdtSDTLogElasticSearch_Nomehost ;
      protected string gxTv_SdtSDTLogElasticSearch_Objeto ;
      protected string gxTv_SdtSDTLogElasticSearch_Projeto ;
      protected string gxTv_SdtSDTLogElasticSearch_Rutcliente ;
      /// <summary>
      /// Stays null until a Tags getter or setter runs. ToJSON tests this for null to decide
      /// whether Tags is written.
      /// </summary>
      protected GxSimpleCollection<string> gxTv_SdtSDTLogElasticSearch_Tags=null ;
      protected string gxTv_SdtSDTLogElasticSearch_Timestamp ;
      #endregion
   }
}
