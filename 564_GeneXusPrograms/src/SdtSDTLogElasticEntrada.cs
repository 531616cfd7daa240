/*
 * Holds one log entry: numeric action, level and error code, record identifiers, several text
 * fields, and an optional list of string tags. Scalar values live in protected fields behind
 * properties that XML and SOAP bind by element name, and their setters pass the name to SetDirty.
 * The tag list is created lazily by either of its two properties. ToJSON reads the tag field
 * directly, so serializing to JSON never creates an empty list. Strings start as empty strings in
 * both constructors, numbers start at zero, and the tag list starts as null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTLogElasticEntrada")]
   [XmlType(TypeName="SDTLogElasticEntrada" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTLogElasticEntrada : GxUserType
   {
      /// <summary>
      /// Serializer constructor. It repeats initialize's nine string defaults by hand, so a new
      /// string field has to be added in both places.
      /// </summary>
      public SdtSDTLogElasticEntrada( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTLogElasticEntrada_Cfeserie = "";
         gxTv_SdtSDTLogElasticEntrada_Detalheacao = "";
         gxTv_SdtSDTLogElasticEntrada_Excecao = "";
         gxTv_SdtSDTLogElasticEntrada_Hashrequisicao = "";
         gxTv_SdtSDTLogElasticEntrada_Ipcliente = "";
         gxTv_SdtSDTLogElasticEntrada_Mensagemaux = "";
         gxTv_SdtSDTLogElasticEntrada_Objeto = "";
         gxTv_SdtSDTLogElasticEntrada_Projeto = "";
         gxTv_SdtSDTLogElasticEntrada_Rutcliente = "";
      }

      /// <summary>
      /// Sets the context before initialize runs; both constructors end with the same string
      /// defaults and a null tag list.
      /// </summary>
      public SdtSDTLogElasticEntrada( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared by every instance and created lazily. Nothing in this class
      /// adds keys, so every lookup returns null.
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
      /// Writes the fifteen scalar values in alphabetical order of their keys, reading through the
      /// getters, and then adds Tags last when a list exists.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Acao", gxTpr_Acao, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("Codigoerro", gxTpr_Codigoerro, false);
         AddObjectProperty("Detalheacao", gxTpr_Detalheacao, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("Excecao", gxTpr_Excecao, false);
         AddObjectProperty("Hashrequisicao", gxTpr_Hashrequisicao, false);
         AddObjectProperty("Ipcliente", gxTpr_Ipcliente, false);
         AddObjectProperty("Mensagemaux", gxTpr_Mensagemaux, false);
         AddObjectProperty("Nivel", gxTpr_Nivel, false);
         AddObjectProperty("Objeto", gxTpr_Objeto, false);
         AddObjectProperty("Projeto", gxTpr_Projeto, false);
         AddObjectProperty("Rutcliente", gxTpr_Rutcliente, false);
         // Checks the field rather than gxTpr_Tags, whose getter would create an empty collection,
         // so the Tags key stays absent until some code has read or set the list. Example: a fresh
         // entry yields fifteen keys, while an entry whose gxTpr_Tags was read once yields
         // sixteen, with Tags as an empty list.
         if ( gxTv_SdtSDTLogElasticEntrada_Tags != null )
         {
            AddObjectProperty("Tags", gxTv_SdtSDTLogElasticEntrada_Tags, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Acao, like Nivel and CFETipo, is a short, so values are limited to the short range and
      /// default to 0.
      /// </summary>
      [SoapElement(ElementName="Acao" )]
      [XmlElement(ElementName="Acao"  )]
      public short gxTpr_Acao
      {
         get {
            return gxTv_SdtSDTLogElasticEntrada_Acao ;
         }
         set {
            gxTv_SdtSDTLogElasticEntrada_Acao = value;
            SetDirty("Acao");
         }
      }

      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTLogElasticEntrada_Cfenumero ;
         }
         set {
            gxTv_SdtSDTLogElasticEntrada_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTLogElasticEntrada_Cfeserie ;
         }
         set {
            gxTv_SdtSDTLogElasticEntrada_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTLogElasticEntrada_Cfetipo ;
         }
         set {
            gxTv_SdtSDTLogElasticEntrada_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// An int, wider than the short action and level fields. It defaults to 0, so an entry whose
      /// error code was never set reports 0.
      /// </summary>
      [SoapElement(ElementName="Codigoerro" )]
      [XmlElement(ElementName="Codigoerro"  )]
      public int gxTpr_Codigoerro
      {
         get {
            return gxTv_SdtSDTLogElasticEntrada_Codigoerro ;
         }
         set {
            gxTv_SdtSDTLogElasticEntrada_Codigoerro = value;
            SetDirty("Codigoerro");
         }
      }

      [SoapElement(ElementName="Detalheacao" )]
      [XmlElement(ElementName="Detalheacao"  )]
      public string gxTpr_Detalheacao
      {
         get {
            return gxTv_SdtSDTLogElasticEntrada_Detalheacao ;
         }
         set {
            gxTv_SdtSDTLogElasticEntrada_Detalheacao = value;
            SetDirty("Detalheacao");
         }
      }

      /// <summary>
      /// A long, matching the EmpCodigo type used by the other records. Zero means it was never set
      /// or was set to 0.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTLogElasticEntrada_Empcodigo ;
         }
         set {
            gxTv_SdtSDTLogElasticEntrada_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="Excecao" )]
      [XmlElement(ElementName="Excecao"  )]
      public string gxTpr_Excecao
      {
         get {
            return gxTv_SdtSDTLogElasticEntrada_Excecao ;
         }
         set {
            gxTv_SdtSDTLogElasticEntrada_Excecao = value;
            SetDirty("Excecao");
         }
      }

      [SoapElement(ElementName="Hashrequisicao" )]
      [XmlElement(ElementName="Hashrequisicao"  )]
      public string gxTpr_Hashrequisicao
      {
         get {
            return gxTv_SdtSDTLogElasticEntrada_Hashrequisicao ;
         }
         set {
            gxTv_SdtSDTLogElasticEntrada_Hashrequisicao = value;
            SetDirty("Hashrequisicao");
         }
      }

      [SoapElement(ElementName="Ipcliente" )]
      [XmlElement(ElementName="Ipcliente"  )]
      public string gxTpr_Ipcliente
      {
         get {
            return gxTv_SdtSDTLogElasticEntrada_Ipcliente ;
         }
         set {
            gxTv_SdtSDTLogElasticEntrada_Ipcliente = value;
            SetDirty("Ipcliente");
         }
      }

      [SoapElement(ElementName="Mensagemaux" )]
      [XmlElement(ElementName="Mensagemaux"  )]
      public string gxTpr_Mensagemaux
      {
         get {
            return gxTv_SdtSDTLogElasticEntrada_Mensagemaux ;
         }
         set {
            gxTv_SdtSDTLogElasticEntrada_Mensagemaux = value;
            SetDirty("Mensagemaux");
         }
      }

      [SoapElement(ElementName="Nivel" )]
      [XmlElement(ElementName="Nivel"  )]
      public short gxTpr_Nivel
      {
         get {
            return gxTv_SdtSDTLogElasticEntrada_Nivel ;
         }
         set {
            gxTv_SdtSDTLogElasticEntrada_Nivel = value;
            SetDirty("Nivel");
         }
      }

      [SoapElement(ElementName="Objeto" )]
      [XmlElement(ElementName="Objeto"  )]
      public string gxTpr_Objeto
      {
         get {
            return gxTv_SdtSDTLogElasticEntrada_Objeto ;
         }
         set {
            gxTv_SdtSDTLogElasticEntrada_Objeto = value;
            SetDirty("Objeto");
         }
      }

      [SoapElement(ElementName="Projeto" )]
      [XmlElement(ElementName="Projeto"  )]
      public string gxTpr_Projeto
      {
         get {
            return gxTv_SdtSDTLogElasticEntrada_Projeto ;
         }
         set {
            gxTv_SdtSDTLogElasticEntrada_Projeto = value;
            SetDirty("Projeto");
         }
      }

      [SoapElement(ElementName="Rutcliente" )]
      [XmlElement(ElementName="Rutcliente"  )]
      public string gxTpr_Rutcliente
      {
         get {
            return gxTv_SdtSDTLogElasticEntrada_Rutcliente ;
         }
         set {
            gxTv_SdtSDTLogElasticEntrada_Rutcliente = value;
            SetDirty("Rutcliente");
         }
      }

      /// <summary>
      /// The property that XML and SOAP use for the tags: items are written as Item elements nested
      /// inside a Tags element.
      /// </summary>
      [SoapElement(ElementName="Tags" )]
      [XmlArray(ElementName="Tags"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Tags_GxSimpleCollection
      {
         // The getter never returns null. It creates and stores an empty collection on first read,
         // so code that adds items to the returned list changes this entry's own list.
         get {
            if ( gxTv_SdtSDTLogElasticEntrada_Tags == null )
            {
               gxTv_SdtSDTLogElasticEntrada_Tags = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSDTLogElasticEntrada_Tags ;
         }
         // This setter skips SetDirty, so a list assigned through this property is not reported. A
         // null assigned here is replaced by a new empty list on the next read.
         set {
            gxTv_SdtSDTLogElasticEntrada_Tags = value;
         }
      }

      /// <summary>
      /// Code-facing twin of the property above, sharing the same field. It is hidden from XML so
      /// the tags are not written twice.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Tags
      {
         get {
            if ( gxTv_SdtSDTLogElasticEntrada_Tags == null )
            {
               gxTv_SdtSDTLogElasticEntrada_Tags = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSDTLogElasticEntrada_Tags ;
         }
         // Unlike its XML twin, this setter passes Tags to SetDirty. It stores the given
         // reference, so later changes made to that collection show up in this entry.
         set {
            gxTv_SdtSDTLogElasticEntrada_Tags = value;
            SetDirty("Tags");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the nine string fields only; Tags and the numeric fields keep their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTLogElasticEntrada_Cfeserie = "";
         gxTv_SdtSDTLogElasticEntrada_Detalheacao = "";
         gxTv_SdtSDTLogElasticEntrada_Excecao = "";
         gxTv_SdtSDTLogElasticEntrada_Hashrequisicao = "";
         gxTv_SdtSDTLogElasticEntrada_Ipcliente = "";
         gxTv_SdtSDTLogElasticEntrada_Mensagemaux = "";
         gxTv_SdtSDTLogElasticEntrada_Objeto = "";
         gxTv_SdtSDTLogElasticEntrada_Projeto = "";
         gxTv_SdtSDTLogElasticEntrada_Rutcliente = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTLogElasticEntrada_Acao ;
      protected int gxTv_SdtSDTLogElasticEntrada_Cfenumero ;
      protected string gxTv_SdtSDTLogElasticEntrada_Cfeserie ;
      protected short gxTv_SdtSDTLogElasticEntrada_Cfetipo ;
      protected int gxTv_SdtSDTLogElasticEntrada_Codigoerro ;
      protected string gxTv_SdtSDTLogElasticEntrada_Detalheacao ;
      protected long gxTv_SdtSDTLogElasticEntrada_Empcodigo ;
      protected string gxTv_SdtSDTLogElasticEntrada_Excecao ;
      protected string gxTv_SdtSDTLogElasticEntrada_Hashrequisicao ;
      protected string gxTv_SdtSDTLogElasticEntrada_Ipcliente ;
      protected string gxTv_SdtSDTLogElasticEntrada_Mensagemaux ;
      protected short gxTv_SdtSDTLogElasticEntrada_Nivel ;
      protected string gxTv_SdtSDTLogElasticEntrada_Objeto ;
      protected string gxTv_SdtSDTLogElasticEntrada_Projeto ;
      protected string gxTv_SdtSDTLogElasticEntrada_Rutcliente ;
      /// <summary>
      /// Starts null rather than empty. The null check in ToJSON depends on this to leave Tags out
      /// of the JSON until the list has been used.
      /// </summary>
      protected GxSimpleCollection<string> gxTv_SdtSDTLogElasticEntrada_Tags=null ;
      #endregion
   }
}
