/*
 * Carries one record of twenty values (strings, long ids, short codes, a flag, an int and a
 * timestamp) for XML and JSON exchange. Each setter writes its backing field and calls SetDirty
 * with the field's name, and ToJSON reads the same getters. The timestamp is stored once as a
 * DateTime but exposed twice: as a string view for XML that maps DateTime.MinValue to null, and as
 * a DateTime view for code and JSON.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsumo")]
   [XmlType(TypeName="SDTConsumo" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsumo : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this constructor. It blanks the ten string fields so none of them reads
      /// as null. Datahora stays at default(DateTime), which equals DateTime.MinValue, so DataHora
      /// serializes as a nil element until a date is set.
      /// </summary>
      public SdtSDTConsumo( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsumo_Chaveparceiro = "";
         gxTv_SdtSDTConsumo_Documento = "";
         gxTv_SdtSDTConsumo_Enderecoip = "";
         gxTv_SdtSDTConsumo_Hash = "";
         gxTv_SdtSDTConsumo_Itemprodutoidexterno = "";
         gxTv_SdtSDTConsumo_Nome = "";
         gxTv_SdtSDTConsumo_Pais = "";
         gxTv_SdtSDTConsumo_Produtoidexterno = "";
         gxTv_SdtSDTConsumo_Seriedocumento = "";
         gxTv_SdtSDTConsumo_Unidademedidaidexterno = "";
      }

      /// <summary>
      /// initialize performs the same string blanking and also sets Datahora to DateTime.MinValue
      /// explicitly. Numeric and bool fields keep their zero or false defaults under both
      /// constructors.
      /// </summary>
      public SdtSDTConsumo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the shared static table. No entries are added here, so every key maps to
      /// null, and a null key makes the Hashtable indexer throw.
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
      /// Forwards to the overload with includeState set to true. That overload ignores the flag, so
      /// both calls produce identical output.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Keys are written in this fixed order and spelled exactly as listed, including the mixed
         // casing of "NOme", "HASH" and "documento". A consumer that matches keys case-sensitively
         // must use these spellings.
         AddObjectProperty("ChaveParceiro", gxTpr_Chaveparceiro, false);
         AddObjectProperty("Clientefinal", gxTpr_Clientefinal, false);
         AddObjectProperty("Clienteid", gxTpr_Clienteid, false);
         AddObjectProperty("Cobrarrequisicao", gxTpr_Cobrarrequisicao, false);
         AddObjectProperty("Contafaturamentoid", gxTpr_Contafaturamentoid, false);
         // The timestamp is turned into text by DateTimeUtil.TToC2. Unlike the XML view, there is
         // no MinValue-to-null check here, so an unset Datahora is still converted and written.
         AddObjectProperty("DataHora", DateTimeUtil.TToC2( gxTpr_Datahora), false);
         AddObjectProperty("documento", gxTpr_Documento, false);
         AddObjectProperty("Enderecoip", gxTpr_Enderecoip, false);
         AddObjectProperty("HASH", gxTpr_Hash, false);
         AddObjectProperty("Integracao", gxTpr_Integracao, false);
         AddObjectProperty("Itemprodutoidexterno", gxTpr_Itemprodutoidexterno, false);
         AddObjectProperty("NOme", gxTpr_Nome, false);
         AddObjectProperty("NumeroDocumento", gxTpr_Numerodocumento, false);
         AddObjectProperty("Organizacaoid", gxTpr_Organizacaoid, false);
         AddObjectProperty("Pais", gxTpr_Pais, false);
         AddObjectProperty("Produtoidexterno", gxTpr_Produtoidexterno, false);
         AddObjectProperty("Quantidade", gxTpr_Quantidade, false);
         AddObjectProperty("Seriedocumento", gxTpr_Seriedocumento, false);
         AddObjectProperty("TipoRequisicao", gxTpr_Tiporequisicao, false);
         AddObjectProperty("Unidademedidaidexterno", gxTpr_Unidademedidaidexterno, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// String fields start as empty strings under both constructors. A null assigned later is
      /// stored as given.
      /// </summary>
      [SoapElement(ElementName="ChaveParceiro" )]
      [XmlElement(ElementName="ChaveParceiro"  )]
      public string gxTpr_Chaveparceiro
      {
         get {
            return gxTv_SdtSDTConsumo_Chaveparceiro ;
         }
         set {
            gxTv_SdtSDTConsumo_Chaveparceiro = value;
            SetDirty("Chaveparceiro");
         }
      }

      /// <summary>
      /// Clientefinal is a short, so its values are limited to -32768..32767. The same limit holds
      /// for Integracao, Quantidade and Tiporequisicao.
      /// </summary>
      [SoapElement(ElementName="Clientefinal" )]
      [XmlElement(ElementName="Clientefinal"  )]
      public short gxTpr_Clientefinal
      {
         get {
            return gxTv_SdtSDTConsumo_Clientefinal ;
         }
         set {
            gxTv_SdtSDTConsumo_Clientefinal = value;
            SetDirty("Clientefinal");
         }
      }

      /// <summary>
      /// Clienteid, Contafaturamentoid and Organizacaoid are 64-bit longs and stay 0 when never
      /// set.
      /// </summary>
      [SoapElement(ElementName="Clienteid" )]
      [XmlElement(ElementName="Clienteid"  )]
      public long gxTpr_Clienteid
      {
         get {
            return gxTv_SdtSDTConsumo_Clienteid ;
         }
         set {
            gxTv_SdtSDTConsumo_Clienteid = value;
            SetDirty("Clienteid");
         }
      }

      /// <summary>
      /// Defaults to false. ToJSON always writes it, so false and never-set cannot be told apart in
      /// the output.
      /// </summary>
      [SoapElement(ElementName="Cobrarrequisicao" )]
      [XmlElement(ElementName="Cobrarrequisicao"  )]
      public bool gxTpr_Cobrarrequisicao
      {
         get {
            return gxTv_SdtSDTConsumo_Cobrarrequisicao ;
         }
         set {
            gxTv_SdtSDTConsumo_Cobrarrequisicao = value;
            SetDirty("Cobrarrequisicao");
         }
      }

      [SoapElement(ElementName="Contafaturamentoid" )]
      [XmlElement(ElementName="Contafaturamentoid"  )]
      public long gxTpr_Contafaturamentoid
      {
         get {
            return gxTv_SdtSDTConsumo_Contafaturamentoid ;
         }
         set {
            gxTv_SdtSDTConsumo_Contafaturamentoid = value;
            SetDirty("Contafaturamentoid");
         }
      }

      /// <summary>
      /// XML-facing view of Datahora. The getter returns null for MinValue, which IsNullable=true
      /// turns into a nil element, and formats any other value through GxDatetimeString. The setter
      /// parses the text with DateTimeUtil.CToT2 and writes the field directly, without the
      /// SetDirty call that the DateTime setter makes.
      /// </summary>
      [SoapElement(ElementName="DataHora" )]
      [XmlElement(ElementName="DataHora" , IsNullable=true )]
      public string gxTpr_Datahora_Nullable
      {
         get {
            if ( gxTv_SdtSDTConsumo_Datahora == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTConsumo_Datahora).value ;
         }
         set {
            gxTv_SdtSDTConsumo_Datahora = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Code-facing view of the same field. It is hidden from both serializers, so XML sees
      /// DataHora only once, through the string property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Datahora
      {
         get {
            return gxTv_SdtSDTConsumo_Datahora ;
         }
         set {
            gxTv_SdtSDTConsumo_Datahora = value;
            SetDirty("Datahora");
         }
      }

      /// <summary>
      /// The XML element and the JSON key are lower-case "documento", unlike the capitalised names
      /// around it.
      /// </summary>
      [SoapElement(ElementName="documento" )]
      [XmlElement(ElementName="documento"  )]
      public string gxTpr_Documento
      {
         get {
            return gxTv_SdtSDTConsumo_Documento ;
         }
         set {
            gxTv_SdtSDTConsumo_Documento = value;
            SetDirty("Documento");
         }
      }

      [SoapElement(ElementName="Enderecoip" )]
      [XmlElement(ElementName="Enderecoip"  )]
      public string gxTpr_Enderecoip
      {
         get {
            return gxTv_SdtSDTConsumo_Enderecoip ;
         }
         set {
            gxTv_SdtSDTConsumo_Enderecoip = value;
            SetDirty("Enderecoip");
         }
      }

      /// <summary>
      /// The element and key are "HASH" in capitals, while SetDirty receives "Hash". Names passed
      /// to SetDirty follow the field names, not the serialized names.
      /// </summary>
      [SoapElement(ElementName="HASH" )]
      [XmlElement(ElementName="HASH"  )]
      public string gxTpr_Hash
      {
         get {
            return gxTv_SdtSDTConsumo_Hash ;
         }
         set {
            gxTv_SdtSDTConsumo_Hash = value;
            SetDirty("Hash");
         }
      }

      [SoapElement(ElementName="Integracao" )]
      [XmlElement(ElementName="Integracao"  )]
      public short gxTpr_Integracao
      {
         get {
            return gxTv_SdtSDTConsumo_Integracao ;
         }
         set {
            gxTv_SdtSDTConsumo_Integracao = value;
            SetDirty("Integracao");
         }
      }

      [SoapElement(ElementName="Itemprodutoidexterno" )]
      [XmlElement(ElementName="Itemprodutoidexterno"  )]
      public string gxTpr_Itemprodutoidexterno
      {
         get {
            return gxTv_SdtSDTConsumo_Itemprodutoidexterno ;
         }
         set {
            gxTv_SdtSDTConsumo_Itemprodutoidexterno = value;
            SetDirty("Itemprodutoidexterno");
         }
      }

      /// <summary>
      /// Serialized as "NOme" in both XML and JSON. Changing that string changes the wire format.
      /// </summary>
      [SoapElement(ElementName="NOme" )]
      [XmlElement(ElementName="NOme"  )]
      public string gxTpr_Nome
      {
         get {
            return gxTv_SdtSDTConsumo_Nome ;
         }
         set {
            gxTv_SdtSDTConsumo_Nome = value;
            SetDirty("Nome");
         }
      }

      /// <summary>
      /// NumeroDocumento is an int, the only 32-bit numeric field in this type.
      /// </summary>
      [SoapElement(ElementName="NumeroDocumento" )]
      [XmlElement(ElementName="NumeroDocumento"  )]
      public int gxTpr_Numerodocumento
      {
         get {
            return gxTv_SdtSDTConsumo_Numerodocumento ;
         }
         set {
            gxTv_SdtSDTConsumo_Numerodocumento = value;
            SetDirty("Numerodocumento");
         }
      }

      [SoapElement(ElementName="Organizacaoid" )]
      [XmlElement(ElementName="Organizacaoid"  )]
      public long gxTpr_Organizacaoid
      {
         get {
            return gxTv_SdtSDTConsumo_Organizacaoid ;
         }
         set {
            gxTv_SdtSDTConsumo_Organizacaoid = value;
            SetDirty("Organizacaoid");
         }
      }

      [SoapElement(ElementName="Pais" )]
      [XmlElement(ElementName="Pais"  )]
      public string gxTpr_Pais
      {
         get {
            return gxTv_SdtSDTConsumo_Pais ;
         }
         set {
            gxTv_SdtSDTConsumo_Pais = value;
            SetDirty("Pais");
         }
      }

      [SoapElement(ElementName="Produtoidexterno" )]
      [XmlElement(ElementName="Produtoidexterno"  )]
      public string gxTpr_Produtoidexterno
      {
         get {
            return gxTv_SdtSDTConsumo_Produtoidexterno ;
         }
         set {
            gxTv_SdtSDTConsumo_Produtoidexterno = value;
            SetDirty("Produtoidexterno");
         }
      }

      /// <summary>
      /// Quantidade is a short. A value above 32767 cannot be held, and casting a wider value into
      /// it wraps silently in unchecked code.
      /// </summary>
      [SoapElement(ElementName="Quantidade" )]
      [XmlElement(ElementName="Quantidade"  )]
      public short gxTpr_Quantidade
      {
         get {
            return gxTv_SdtSDTConsumo_Quantidade ;
         }
         set {
            gxTv_SdtSDTConsumo_Quantidade = value;
            SetDirty("Quantidade");
         }
      }

      [SoapElement(ElementName="Seriedocumento" )]
      [XmlElement(ElementName="Seriedocumento"  )]
      public string gxTpr_Seriedocumento
      {
         get {
            return gxTv_SdtSDTConsumo_Seriedocumento ;
         }
         set {
            gxTv_SdtSDTConsumo_Seriedocumento = value;
            SetDirty("Seriedocumento");
         }
      }

      [SoapElement(ElementName="TipoRequisicao" )]
      [XmlElement(ElementName="TipoRequisicao"  )]
      public short gxTpr_Tiporequisicao
      {
         get {
            return gxTv_SdtSDTConsumo_Tiporequisicao ;
         }
         set {
            gxTv_SdtSDTConsumo_Tiporequisicao = value;
            SetDirty("Tiporequisicao");
         }
      }

      [SoapElement(ElementName="Unidademedidaidexterno" )]
      [XmlElement(ElementName="Unidademedidaidexterno"  )]
      public string gxTpr_Unidademedidaidexterno
      {
         get {
            return gxTv_SdtSDTConsumo_Unidademedidaidexterno ;
         }
         set {
            gxTv_SdtSDTConsumo_Unidademedidaidexterno = value;
            SetDirty("Unidademedidaidexterno");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Restores the ten strings to empty and Datahora to MinValue. Numeric, bool and id fields
      /// are not touched, so calling this on a used instance leaves their old values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTConsumo_Chaveparceiro = "";
         gxTv_SdtSDTConsumo_Datahora = DateTime.MinValue;
         gxTv_SdtSDTConsumo_Documento = "";
         gxTv_SdtSDTConsumo_Enderecoip = "";
         gxTv_SdtSDTConsumo_Hash = "";
         gxTv_SdtSDTConsumo_Itemprodutoidexterno = "";
         gxTv_SdtSDTConsumo_Nome = "";
         gxTv_SdtSDTConsumo_Pais = "";
         gxTv_SdtSDTConsumo_Produtoidexterno = "";
         gxTv_SdtSDTConsumo_Seriedocumento = "";
         gxTv_SdtSDTConsumo_Unidademedidaidexterno = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by every instance of this type.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTConsumo_Chaveparceiro ;
      protected short gxTv_SdtSDTConsumo_Clientefinal ;
      protected long gxTv_SdtSDTConsumo_Clienteid ;
      protected bool gxTv_SdtSDTConsumo_Cobrarrequisicao ;
      protected long gxTv_SdtSDTConsumo_Contafaturamentoid ;
      protected DateTime gxTv_SdtSDTConsumo_Datahora ;
      protected string gxTv_SdtSDTConsumo_Documento ;
      protected string gxTv_SdtSDTConsumo_Enderecoip ;
      protected string gxTv_SdtSDTConsumo_Hash ;
      protected short gxTv_SdtSDTConsumo_Integracao ;
      protected string gxTv_SdtSDTConsumo_Itemprodutoidexterno ;
      protected string gxTv_SdtSDTConsumo_Nome ;
      protected int gxTv_SdtSDTConsumo_Numerodocumento ;
      protected long gxTv_SdtSDTConsumo_Organizacaoid ;
      protected string gxTv_SdtSDTConsumo_Pais ;
      protected string gxTv_SdtSDTConsumo_Produtoidexterno ;
      protected short gxTv_SdtSDTConsumo_Quantidade ;
      protected string gxTv_SdtSDTConsumo_Seriedocumento ;
      protected short gxTv_SdtSDTConsumo_Tiporequisicao ;
      protected string gxTv_SdtSDTConsumo_Unidademedidaidexterno ;
      #endregion
   }
}
