/*
 * Holds one item row of the SDTDIG017Saida output as a serializable data object. It stores text,
 * decimal and short values, most paired with a "validamsg" string, plus four nested collections.
 * Values arrive through the property setters, each of which also calls SetDirty with a field name,
 * or through XML/SOAP serialization, which uses the element names in the attributes. Values leave
 * through ToJSON, which always writes every scalar under a fixed key. It writes a collection only
 * once that collection exists. Collections are created lazily by their getters, so merely reading
 * one changes what ToJSON emits.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XmlRoot and XmlType give XmlSerializer the element and type name
   /// "SDTDIG017Saida.Campos.ItensItem". The empty Namespace leaves child elements unqualified.
   /// XmlSerializerFormat makes WCF use XmlSerializer, so the element names below are the wire
   /// names.
   /// </summary>
   [XmlRoot(ElementName="SDTDIG017Saida.Campos.ItensItem")]
   [XmlType(TypeName="SDTDIG017Saida.Campos.ItensItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG017Saida_Campos_ItensItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this parameterless constructor. It leaves context null, so any
      /// collection later created lazily on such an instance is built with a null context. Strings
      /// start as "" so their getters never return null. The decimal and short fields stay at their
      /// default 0.
      /// </summary>
      public SdtSDTDIG017Saida_Campos_ItensItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteageresponsavel = "";
         // This list repeats the assignments in initialize(). A new string field must be added in
         // both places, or instances built by the serializer will hold null for it while
         // context-built ones hold "".
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteageresponsavelvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitecodvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitedescricao = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitedescricaovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteindfaturacaovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitenome = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitenomevalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteouttaxavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteoutvalorvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitepercadicionalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitepercdescontovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitequantidadevalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteretpercvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteseqvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitesubadivalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitesubdescvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteunimedida = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteunimedidavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevaladicionalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevaldescontovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevalitemvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevalunitariovalidamsg = "";
      }

      /// <summary>
      /// The context stored here is the one handed to every GXBaseCollection the collection getters
      /// create later. initialize() then sets only the string fields to "".
      /// </summary>
      public SdtSDTDIG017Saida_Campos_ItensItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private and is only ever created here, never filled. So the lookup returns null
      /// for every key, and the cast of null to string is allowed. A null value argument would make
      /// the Hashtable indexer throw. Because mapper is static, the same table is shared by all
      /// instances.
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
      /// This parameterless form always passes includeState as true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// includeState is not read anywhere in this body, so both overloads produce the same output.
      /// All 35 scalar keys are always written, including "" strings and 0 numbers. The key
      /// spelling is exact: values use names such as "CFEIteNome", while messages use lowercase
      /// names such as "Cfeitenomevalidamsg". Consumers depend on these strings, so renaming one
      /// changes the JSON contract. Every call passes false as the third argument.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEIteAgeResponsavel", gxTpr_Cfeiteageresponsavel, false);
         AddObjectProperty("Cfeiteageresponsavelvalidamsg", gxTpr_Cfeiteageresponsavelvalidamsg, false);
         AddObjectProperty("Cfeitecodvalidamsg", gxTpr_Cfeitecodvalidamsg, false);
         AddObjectProperty("CFEIteDescricao", gxTpr_Cfeitedescricao, false);
         AddObjectProperty("Cfeitedescricaovalidamsg", gxTpr_Cfeitedescricaovalidamsg, false);
         // CFEIteIMESI is written here with no validamsg key beside it. It is the only value in
         // this list without one.
         AddObjectProperty("CFEIteIMESI", gxTpr_Cfeiteimesi, false);
         AddObjectProperty("CFEIteIndFaturacao", gxTpr_Cfeiteindfaturacao, false);
         AddObjectProperty("Cfeiteindfaturacaovalidamsg", gxTpr_Cfeiteindfaturacaovalidamsg, false);
         AddObjectProperty("CFEIteNome", gxTpr_Cfeitenome, false);
         AddObjectProperty("Cfeitenomevalidamsg", gxTpr_Cfeitenomevalidamsg, false);
         AddObjectProperty("CFEIteOutTaxa", gxTpr_Cfeiteouttaxa, false);
         AddObjectProperty("Cfeiteouttaxavalidamsg", gxTpr_Cfeiteouttaxavalidamsg, false);
         AddObjectProperty("CFEIteOutValor", gxTpr_Cfeiteoutvalor, false);
         AddObjectProperty("Cfeiteoutvalorvalidamsg", gxTpr_Cfeiteoutvalorvalidamsg, false);
         AddObjectProperty("CFEItePercAdicional", gxTpr_Cfeitepercadicional, false);
         AddObjectProperty("Cfeitepercadicionalvalidamsg", gxTpr_Cfeitepercadicionalvalidamsg, false);
         AddObjectProperty("CFEItePercDesconto", gxTpr_Cfeitepercdesconto, false);
         AddObjectProperty("Cfeitepercdescontovalidamsg", gxTpr_Cfeitepercdescontovalidamsg, false);
         AddObjectProperty("CFEIteQuantidade", gxTpr_Cfeitequantidade, false);
         AddObjectProperty("Cfeitequantidadevalidamsg", gxTpr_Cfeitequantidadevalidamsg, false);
         // Cfeiteretpercvalidamsg is written among the scalars, while the RetPerc data it sits
         // beside is written further down and only when it exists.
         AddObjectProperty("Cfeiteretpercvalidamsg", gxTpr_Cfeiteretpercvalidamsg, false);
         AddObjectProperty("CFEIteSeq", gxTpr_Cfeiteseq, false);
         AddObjectProperty("Cfeiteseqvalidamsg", gxTpr_Cfeiteseqvalidamsg, false);
         AddObjectProperty("Cfeitesubadivalidamsg", gxTpr_Cfeitesubadivalidamsg, false);
         AddObjectProperty("Cfeitesubdescvalidamsg", gxTpr_Cfeitesubdescvalidamsg, false);
         AddObjectProperty("CFEIteUniMedida", gxTpr_Cfeiteunimedida, false);
         AddObjectProperty("Cfeiteunimedidavalidamsg", gxTpr_Cfeiteunimedidavalidamsg, false);
         AddObjectProperty("CFEIteValAdicional", gxTpr_Cfeitevaladicional, false);
         AddObjectProperty("Cfeitevaladicionalvalidamsg", gxTpr_Cfeitevaladicionalvalidamsg, false);
         AddObjectProperty("CFEIteValDesconto", gxTpr_Cfeitevaldesconto, false);
         AddObjectProperty("Cfeitevaldescontovalidamsg", gxTpr_Cfeitevaldescontovalidamsg, false);
         AddObjectProperty("CFEIteValItem", gxTpr_Cfeitevalitem, false);
         AddObjectProperty("Cfeitevalitemvalidamsg", gxTpr_Cfeitevalitemvalidamsg, false);
         AddObjectProperty("CFEIteValUnitario", gxTpr_Cfeitevalunitario, false);
         AddObjectProperty("Cfeitevalunitariovalidamsg", gxTpr_Cfeitevalunitariovalidamsg, false);
         // These checks read the backing fields, not the gxTpr_ properties, so they never trigger
         // lazy creation. For example, a fresh item whose Codi was never touched produces no
         // "Codi" key. If code once read gxTpr_Codi, an empty "Codi" array is emitted even with no
         // items.
         if ( gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Codi != null )
         {
            AddObjectProperty("Codi", gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Codi, false);
         }
         // RetPerc follows the same rule. A null field means no key, and an existing but empty
         // collection still produces a key.
         if ( gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Retperc != null )
         {
            AddObjectProperty("RetPerc", gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Retperc, false);
         }
         // SubAdic is emitted only if its field was set or its getter ran. The message key for it
         // was already written above as "Cfeitesubadivalidamsg", spelled as it stands.
         if ( gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Subadic != null )
         {
            AddObjectProperty("SubAdic", gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Subadic, false);
         }
         // SubDesc is the last key written. The four collections always appear after all scalars,
         // in the order Codi, RetPerc, SubAdic, SubDesc.
         if ( gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Subdesc != null )
         {
            AddObjectProperty("SubDesc", gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Subdesc, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every scalar property follows this pattern: the getter returns the backing field, and the
      /// setter stores the value and then calls SetDirty. The name given to SetDirty is the
      /// lowercased field suffix ("Cfeiteageresponsavel"), not the XML element name
      /// ("CFEIteAgeResponsavel"). The setter calls SetDirty even when the new value equals the old
      /// one.
      /// </summary>
      [SoapElement(ElementName="CFEIteAgeResponsavel" )]
      [XmlElement(ElementName="CFEIteAgeResponsavel"  )]
      public string gxTpr_Cfeiteageresponsavel
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteageresponsavel ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteageresponsavel = value;
            SetDirty("Cfeiteageresponsavel");
         }
      }

      /// <summary>
      /// Each "validamsg" string pairs with the value of the same stem. It is an independent field,
      /// and nothing here fills it in when its partner changes.
      /// </summary>
      [SoapElement(ElementName="Cfeiteageresponsavelvalidamsg" )]
      [XmlElement(ElementName="Cfeiteageresponsavelvalidamsg"  )]
      public string gxTpr_Cfeiteageresponsavelvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteageresponsavelvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteageresponsavelvalidamsg = value;
            SetDirty("Cfeiteageresponsavelvalidamsg");
         }
      }

      /// <summary>
      /// Cfeitecodvalidamsg has no scalar value property of its own in this class. It is serialized
      /// on its own like the other message fields.
      /// </summary>
      [SoapElement(ElementName="Cfeitecodvalidamsg" )]
      [XmlElement(ElementName="Cfeitecodvalidamsg"  )]
      public string gxTpr_Cfeitecodvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitecodvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitecodvalidamsg = value;
            SetDirty("Cfeitecodvalidamsg");
         }
      }

      /// <summary>
      /// Descricao is one of only four non-message strings (AgeResponsavel, Descricao, Nome,
      /// UniMedida). These four are the only scalar values both constructors reset to "".
      /// </summary>
      [SoapElement(ElementName="CFEIteDescricao" )]
      [XmlElement(ElementName="CFEIteDescricao"  )]
      public string gxTpr_Cfeitedescricao
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitedescricao ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitedescricao = value;
            SetDirty("Cfeitedescricao");
         }
      }

      [SoapElement(ElementName="Cfeitedescricaovalidamsg" )]
      [XmlElement(ElementName="Cfeitedescricaovalidamsg"  )]
      public string gxTpr_Cfeitedescricaovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitedescricaovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitedescricaovalidamsg = value;
            SetDirty("Cfeitedescricaovalidamsg");
         }
      }

      /// <summary>
      /// The decimal value fields are never touched by initialize() or the constructors, so they
      /// start at 0m. XmlSerializer and ToJSON write them out even when they were never set.
      /// </summary>
      [SoapElement(ElementName="CFEIteIMESI" )]
      [XmlElement(ElementName="CFEIteIMESI"  )]
      public decimal gxTpr_Cfeiteimesi
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteimesi ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteimesi = value;
            SetDirty("Cfeiteimesi");
         }
      }

      /// <summary>
      /// This is a short, so any value outside -32768..32767 cannot be stored without an explicit
      /// cast by the caller. It starts at 0.
      /// </summary>
      [SoapElement(ElementName="CFEIteIndFaturacao" )]
      [XmlElement(ElementName="CFEIteIndFaturacao"  )]
      public short gxTpr_Cfeiteindfaturacao
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteindfaturacao ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteindfaturacao = value;
            SetDirty("Cfeiteindfaturacao");
         }
      }

      [SoapElement(ElementName="Cfeiteindfaturacaovalidamsg" )]
      [XmlElement(ElementName="Cfeiteindfaturacaovalidamsg"  )]
      public string gxTpr_Cfeiteindfaturacaovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteindfaturacaovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteindfaturacaovalidamsg = value;
            SetDirty("Cfeiteindfaturacaovalidamsg");
         }
      }

      [SoapElement(ElementName="CFEIteNome" )]
      [XmlElement(ElementName="CFEIteNome"  )]
      public string gxTpr_Cfeitenome
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitenome ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitenome = value;
            SetDirty("Cfeitenome");
         }
      }

      [SoapElement(ElementName="Cfeitenomevalidamsg" )]
      [XmlElement(ElementName="Cfeitenomevalidamsg"  )]
      public string gxTpr_Cfeitenomevalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitenomevalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitenomevalidamsg = value;
            SetDirty("Cfeitenomevalidamsg");
         }
      }

      /// <summary>
      /// CFEIteOutTaxa and CFEIteOutValor are separate decimals. Neither setter reads or adjusts
      /// the other.
      /// </summary>
      [SoapElement(ElementName="CFEIteOutTaxa" )]
      [XmlElement(ElementName="CFEIteOutTaxa"  )]
      public decimal gxTpr_Cfeiteouttaxa
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteouttaxa ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteouttaxa = value;
            SetDirty("Cfeiteouttaxa");
         }
      }

      [SoapElement(ElementName="Cfeiteouttaxavalidamsg" )]
      [XmlElement(ElementName="Cfeiteouttaxavalidamsg"  )]
      public string gxTpr_Cfeiteouttaxavalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteouttaxavalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteouttaxavalidamsg = value;
            SetDirty("Cfeiteouttaxavalidamsg");
         }
      }

      [SoapElement(ElementName="CFEIteOutValor" )]
      [XmlElement(ElementName="CFEIteOutValor"  )]
      public decimal gxTpr_Cfeiteoutvalor
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteoutvalor ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteoutvalor = value;
            SetDirty("Cfeiteoutvalor");
         }
      }

      [SoapElement(ElementName="Cfeiteoutvalorvalidamsg" )]
      [XmlElement(ElementName="Cfeiteoutvalorvalidamsg"  )]
      public string gxTpr_Cfeiteoutvalorvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteoutvalorvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteoutvalorvalidamsg = value;
            SetDirty("Cfeiteoutvalorvalidamsg");
         }
      }

      /// <summary>
      /// CFEItePercAdicional and CFEItePercDesconto are plain decimals with no range check.
      /// Negative values or values over 100 are stored as given.
      /// </summary>
      [SoapElement(ElementName="CFEItePercAdicional" )]
      [XmlElement(ElementName="CFEItePercAdicional"  )]
      public decimal gxTpr_Cfeitepercadicional
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitepercadicional ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitepercadicional = value;
            SetDirty("Cfeitepercadicional");
         }
      }

      [SoapElement(ElementName="Cfeitepercadicionalvalidamsg" )]
      [XmlElement(ElementName="Cfeitepercadicionalvalidamsg"  )]
      public string gxTpr_Cfeitepercadicionalvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitepercadicionalvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitepercadicionalvalidamsg = value;
            SetDirty("Cfeitepercadicionalvalidamsg");
         }
      }

      [SoapElement(ElementName="CFEItePercDesconto" )]
      [XmlElement(ElementName="CFEItePercDesconto"  )]
      public decimal gxTpr_Cfeitepercdesconto
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitepercdesconto ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitepercdesconto = value;
            SetDirty("Cfeitepercdesconto");
         }
      }

      [SoapElement(ElementName="Cfeitepercdescontovalidamsg" )]
      [XmlElement(ElementName="Cfeitepercdescontovalidamsg"  )]
      public string gxTpr_Cfeitepercdescontovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitepercdescontovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitepercdescontovalidamsg = value;
            SetDirty("Cfeitepercdescontovalidamsg");
         }
      }

      /// <summary>
      /// The quantity is a decimal, so fractional amounts are kept exactly. No rounding is applied
      /// here.
      /// </summary>
      [SoapElement(ElementName="CFEIteQuantidade" )]
      [XmlElement(ElementName="CFEIteQuantidade"  )]
      public decimal gxTpr_Cfeitequantidade
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitequantidade ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitequantidade = value;
            SetDirty("Cfeitequantidade");
         }
      }

      [SoapElement(ElementName="Cfeitequantidadevalidamsg" )]
      [XmlElement(ElementName="Cfeitequantidadevalidamsg"  )]
      public string gxTpr_Cfeitequantidadevalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitequantidadevalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitequantidadevalidamsg = value;
            SetDirty("Cfeitequantidadevalidamsg");
         }
      }

      /// <summary>
      /// This message field has no scalar partner. Its stem matches the RetPerc collection below,
      /// but the two are stored and set independently.
      /// </summary>
      [SoapElement(ElementName="Cfeiteretpercvalidamsg" )]
      [XmlElement(ElementName="Cfeiteretpercvalidamsg"  )]
      public string gxTpr_Cfeiteretpercvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteretpercvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteretpercvalidamsg = value;
            SetDirty("Cfeiteretpercvalidamsg");
         }
      }

      /// <summary>
      /// CFEIteSeq is a short with no uniqueness or ordering check in this class. Duplicate
      /// sequence numbers across items are stored as given.
      /// </summary>
      [SoapElement(ElementName="CFEIteSeq" )]
      [XmlElement(ElementName="CFEIteSeq"  )]
      public short gxTpr_Cfeiteseq
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteseq ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteseq = value;
            SetDirty("Cfeiteseq");
         }
      }

      [SoapElement(ElementName="Cfeiteseqvalidamsg" )]
      [XmlElement(ElementName="Cfeiteseqvalidamsg"  )]
      public string gxTpr_Cfeiteseqvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteseqvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteseqvalidamsg = value;
            SetDirty("Cfeiteseqvalidamsg");
         }
      }

      /// <summary>
      /// The stem here is "subadi", without the final "c" used by the SubAdic collection. The
      /// SetDirty name and the JSON key both keep this spelling.
      /// </summary>
      [SoapElement(ElementName="Cfeitesubadivalidamsg" )]
      [XmlElement(ElementName="Cfeitesubadivalidamsg"  )]
      public string gxTpr_Cfeitesubadivalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitesubadivalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitesubadivalidamsg = value;
            SetDirty("Cfeitesubadivalidamsg");
         }
      }

      [SoapElement(ElementName="Cfeitesubdescvalidamsg" )]
      [XmlElement(ElementName="Cfeitesubdescvalidamsg"  )]
      public string gxTpr_Cfeitesubdescvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitesubdescvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitesubdescvalidamsg = value;
            SetDirty("Cfeitesubdescvalidamsg");
         }
      }

      /// <summary>
      /// The unit of measure is free text. Any string, including "", is accepted without
      /// validation.
      /// </summary>
      [SoapElement(ElementName="CFEIteUniMedida" )]
      [XmlElement(ElementName="CFEIteUniMedida"  )]
      public string gxTpr_Cfeiteunimedida
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteunimedida ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteunimedida = value;
            SetDirty("Cfeiteunimedida");
         }
      }

      [SoapElement(ElementName="Cfeiteunimedidavalidamsg" )]
      [XmlElement(ElementName="Cfeiteunimedidavalidamsg"  )]
      public string gxTpr_Cfeiteunimedidavalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteunimedidavalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteunimedidavalidamsg = value;
            SetDirty("Cfeiteunimedidavalidamsg");
         }
      }

      /// <summary>
      /// The adicional, desconto, item and unitario amounts are stored independently. Setting the
      /// unit value or quantity does not recompute CFEIteValItem.
      /// </summary>
      [SoapElement(ElementName="CFEIteValAdicional" )]
      [XmlElement(ElementName="CFEIteValAdicional"  )]
      public decimal gxTpr_Cfeitevaladicional
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevaladicional ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevaladicional = value;
            SetDirty("Cfeitevaladicional");
         }
      }

      [SoapElement(ElementName="Cfeitevaladicionalvalidamsg" )]
      [XmlElement(ElementName="Cfeitevaladicionalvalidamsg"  )]
      public string gxTpr_Cfeitevaladicionalvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevaladicionalvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevaladicionalvalidamsg = value;
            SetDirty("Cfeitevaladicionalvalidamsg");
         }
      }

      [SoapElement(ElementName="CFEIteValDesconto" )]
      [XmlElement(ElementName="CFEIteValDesconto"  )]
      public decimal gxTpr_Cfeitevaldesconto
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevaldesconto ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevaldesconto = value;
            SetDirty("Cfeitevaldesconto");
         }
      }

      [SoapElement(ElementName="Cfeitevaldescontovalidamsg" )]
      [XmlElement(ElementName="Cfeitevaldescontovalidamsg"  )]
      public string gxTpr_Cfeitevaldescontovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevaldescontovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevaldescontovalidamsg = value;
            SetDirty("Cfeitevaldescontovalidamsg");
         }
      }

      /// <summary>
      /// CFEIteValItem is whatever the caller last assigned. It is not derived from any other
      /// property in this class.
      /// </summary>
      [SoapElement(ElementName="CFEIteValItem" )]
      [XmlElement(ElementName="CFEIteValItem"  )]
      public decimal gxTpr_Cfeitevalitem
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevalitem ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevalitem = value;
            SetDirty("Cfeitevalitem");
         }
      }

      [SoapElement(ElementName="Cfeitevalitemvalidamsg" )]
      [XmlElement(ElementName="Cfeitevalitemvalidamsg"  )]
      public string gxTpr_Cfeitevalitemvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevalitemvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevalitemvalidamsg = value;
            SetDirty("Cfeitevalitemvalidamsg");
         }
      }

      [SoapElement(ElementName="CFEIteValUnitario" )]
      [XmlElement(ElementName="CFEIteValUnitario"  )]
      public decimal gxTpr_Cfeitevalunitario
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevalunitario ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevalunitario = value;
            SetDirty("Cfeitevalunitario");
         }
      }

      [SoapElement(ElementName="Cfeitevalunitariovalidamsg" )]
      [XmlElement(ElementName="Cfeitevalunitariovalidamsg"  )]
      public string gxTpr_Cfeitevalunitariovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevalunitariovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevalunitariovalidamsg = value;
            SetDirty("Cfeitevalunitariovalidamsg");
         }
      }

      /// <summary>
      /// The getter creates an empty collection on first read, passing the stored context and the
      /// item type name "SDTDIG017Saida.Campos.ItensItem.CodiItem". This lets callers add to it
      /// without a null check, and it also makes ToJSON emit the key from then on. XmlArrayItem
      /// names each child "CodiItem", and IsNullable=false means null entries are not written with
      /// an xsi:nil marker. Assigning null through the setter is accepted, and the next read then
      /// creates a fresh empty collection.
      /// </summary>
      [SoapElement(ElementName="Codi" )]
      [XmlArray(ElementName="Codi"  )]
      [XmlArrayItemAttribute(ElementName="CodiItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG017Saida_Campos_ItensItem_CodiItem> gxTpr_Codi
      {
         get {
            if ( gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Codi == null )
            {
               gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Codi = new GXBaseCollection<SdtSDTDIG017Saida_Campos_ItensItem_CodiItem>( context, "SDTDIG017Saida.Campos.ItensItem.CodiItem", "");
            }
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Codi ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Codi = value;
            SetDirty("Codi");
         }
      }

      /// <summary>
      /// This getter uses the same lazy-creation rule as Codi, with the item type name
      /// "SDTDIG017Saida.Campos.ItensItem.RetPercItem". The setter records "Retperc" as dirty.
      /// </summary>
      [SoapElement(ElementName="RetPerc" )]
      [XmlArray(ElementName="RetPerc"  )]
      [XmlArrayItemAttribute(ElementName="RetPercItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem> gxTpr_Retperc
      {
         get {
            if ( gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Retperc == null )
            {
               gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Retperc = new GXBaseCollection<SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem>( context, "SDTDIG017Saida.Campos.ItensItem.RetPercItem", "");
            }
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Retperc ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Retperc = value;
            SetDirty("Retperc");
         }
      }

      /// <summary>
      /// This getter also uses lazy creation, with the item type name
      /// "SDTDIG017Saida.Campos.ItensItem.SubAdicItem". The SetDirty name here is "Subadic", unlike
      /// the "subadi" stem of the message field.
      /// </summary>
      [SoapElement(ElementName="SubAdic" )]
      [XmlArray(ElementName="SubAdic"  )]
      [XmlArrayItemAttribute(ElementName="SubAdicItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem> gxTpr_Subadic
      {
         get {
            if ( gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Subadic == null )
            {
               gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Subadic = new GXBaseCollection<SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem>( context, "SDTDIG017Saida.Campos.ItensItem.SubAdicItem", "");
            }
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Subadic ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Subadic = value;
            SetDirty("Subadic");
         }
      }

      /// <summary>
      /// This is the last lazily created collection, named
      /// "SDTDIG017Saida.Campos.ItensItem.SubDescItem". If an instance was built with the
      /// parameterless constructor, context is null at the moment of creation here.
      /// </summary>
      [SoapElement(ElementName="SubDesc" )]
      [XmlArray(ElementName="SubDesc"  )]
      [XmlArrayItemAttribute(ElementName="SubDescItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem> gxTpr_Subdesc
      {
         get {
            if ( gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Subdesc == null )
            {
               gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Subdesc = new GXBaseCollection<SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem>( context, "SDTDIG017Saida.Campos.ItensItem.SubDescItem", "");
            }
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Subdesc ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Subdesc = value;
            SetDirty("Subdesc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// initialize() writes the backing fields directly, so it records nothing through SetDirty.
      /// It resets only the string fields to "". Decimals, shorts and the four collections keep
      /// whatever they held, so calling it on a used instance only partly clears it.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteageresponsavel = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteageresponsavelvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitecodvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitedescricao = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitedescricaovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteindfaturacaovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitenome = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitenomevalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteouttaxavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteoutvalorvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitepercadicionalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitepercdescontovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitequantidadevalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteretpercvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteseqvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitesubadivalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitesubdescvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteunimedida = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteunimedidavalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevaladicionalvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevaldescontovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevalitemvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevalunitariovalidamsg = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// mapper is static and therefore shared by all instances. It is created on the first JsonMap
      /// call and stays empty.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteageresponsavel ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteageresponsavelvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitecodvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitedescricao ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitedescricaovalidamsg ;
      /// <summary>
      /// Like every decimal field here, this one defaults to 0m and is only ever changed by its
      /// property setter or by deserialization.
      /// </summary>
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteimesi ;
      /// <summary>
      /// The two short fields, Cfeiteindfaturacao and Cfeiteseq, default to 0 and are never reset
      /// by initialize().
      /// </summary>
      protected short gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteindfaturacao ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteindfaturacaovalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitenome ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitenomevalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteouttaxa ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteouttaxavalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteoutvalor ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteoutvalorvalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitepercadicional ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitepercadicionalvalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitepercdesconto ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitepercdescontovalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitequantidade ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitequantidadevalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteretpercvalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteseq ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteseqvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitesubadivalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitesubdescvalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteunimedida ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeiteunimedidavalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevaladicional ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevaladicionalvalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevaldesconto ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevaldescontovalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevalitem ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevalitemvalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevalunitario ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Cfeitevalunitariovalidamsg ;
      /// <summary>
      /// The four collection fields start null and stay null until their getter or setter runs.
      /// ToJSON relies on that null to decide whether to emit the key.
      /// </summary>
      protected GXBaseCollection<SdtSDTDIG017Saida_Campos_ItensItem_CodiItem> gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Codi=null ;
      protected GXBaseCollection<SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem> gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Retperc=null ;
      protected GXBaseCollection<SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem> gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Subadic=null ;
      protected GXBaseCollection<SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem> gxTv_SdtSDTDIG017Saida_Campos_ItensItem_Subdesc=null ;
      #endregion
   }
}
