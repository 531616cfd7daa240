/*
 * Holds one row of thirteen fields that can be serialized three ways: as XML or SOAP under the
 * element names on each property, and as JSON through ToJSON. Four whole-number fields, one text
 * code and one description each have a paired string field for a message, and the decimal value
 * has one too. Every property setter writes its backing field and then calls SetDirty with a field
 * name. Both constructors leave every string field empty rather than null, while the number fields
 * keep the language default of zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG017Saida.Campos.DescAdiItem")]
   [XmlType(TypeName="SDTDIG017Saida.Campos.DescAdiItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG017Saida_Campos_DescAdiItem : GxUserType
   {
      /// <summary>
      /// Takes no context, so a serializer can create the object and then fill the properties. Only
      /// the string fields are set here, to the same empty values that initialize() gives. The
      /// short and decimal fields start at zero.
      /// </summary>
      public SdtSDTDIG017Saida_Campos_DescAdiItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadicodigovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadidescricao = "";
         gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadidescricaovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadiindfaturacaovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescaditipmovimento = "";
         gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescaditipmovimentovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescaditipovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadivalorvalidamsg = "";
      }

      /// <summary>
      /// Stores the context before calling initialize(), so a created object starts in the same
      /// state as one built by the parameterless constructor.
      /// </summary>
      public SdtSDTDIG017Saida_Campos_DescAdiItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is static and private, and nothing in this class adds to it, so every lookup
      /// finds no entry and returns null. A null key would make the Hashtable indexer throw
      /// ArgumentNullException.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         // A missing key gives null from the Hashtable, and casting null to string stays null
         // instead of throwing.
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Always passes true. The overload below never reads includeState, so both calls write the
      /// same thirteen properties.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Each property is written through its gxTpr_ getter, so the JSON holds exactly what the
      /// fields hold at call time. For example, an untouched object writes 0 for the numbers and an
      /// empty string for the texts.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // The JSON keys match the XML and SOAP element names on the properties. They are not the
         // names passed to SetDirty: this key is "CFEDescAdiCodigo", but the setter marks
         // "Cfedescadicodigo".
         AddObjectProperty("CFEDescAdiCodigo", gxTpr_Cfedescadicodigo, false);
         AddObjectProperty("Cfedescadicodigovalidamsg", gxTpr_Cfedescadicodigovalidamsg, false);
         AddObjectProperty("CFEDescAdiDescricao", gxTpr_Cfedescadidescricao, false);
         AddObjectProperty("Cfedescadidescricaovalidamsg", gxTpr_Cfedescadidescricaovalidamsg, false);
         AddObjectProperty("CFEDescAdiIndFaturacao", gxTpr_Cfedescadiindfaturacao, false);
         AddObjectProperty("Cfedescadiindfaturacaovalidamsg", gxTpr_Cfedescadiindfaturacaovalidamsg, false);
         AddObjectProperty("CFEDescAdiSeq", gxTpr_Cfedescadiseq, false);
         AddObjectProperty("CFEDescAdiTipMovimento", gxTpr_Cfedescaditipmovimento, false);
         AddObjectProperty("Cfedescaditipmovimentovalidamsg", gxTpr_Cfedescaditipmovimentovalidamsg, false);
         AddObjectProperty("CFEDescAdiTipo", gxTpr_Cfedescaditipo, false);
         AddObjectProperty("Cfedescaditipovalidamsg", gxTpr_Cfedescaditipovalidamsg, false);
         AddObjectProperty("CFEDescAdiValor", gxTpr_Cfedescadivalor, false);
         AddObjectProperty("Cfedescadivalorvalidamsg", gxTpr_Cfedescadivalorvalidamsg, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The element name decides the XML and SOAP tag, so changing it changes the wire format that
      /// other code reads or writes.
      /// </summary>
      [SoapElement(ElementName="CFEDescAdiCodigo" )]
      [XmlElement(ElementName="CFEDescAdiCodigo"  )]
      public short gxTpr_Cfedescadicodigo
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadicodigo ;
         }
         // The field is written first and SetDirty is called after it. This order holds in every
         // setter. Writing the same value again still calls SetDirty.
         set {
            gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadicodigo = value;
            SetDirty("Cfedescadicodigo");
         }
      }

      /// <summary>
      /// The message properties are plain strings with no link in code to the value they sit
      /// beside. Setting this one does not change gxTpr_Cfedescadicodigo.
      /// </summary>
      [SoapElement(ElementName="Cfedescadicodigovalidamsg" )]
      [XmlElement(ElementName="Cfedescadicodigovalidamsg"  )]
      public string gxTpr_Cfedescadicodigovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadicodigovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadicodigovalidamsg = value;
            SetDirty("Cfedescadicodigovalidamsg");
         }
      }

      [SoapElement(ElementName="CFEDescAdiDescricao" )]
      [XmlElement(ElementName="CFEDescAdiDescricao"  )]
      public string gxTpr_Cfedescadidescricao
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadidescricao ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadidescricao = value;
            SetDirty("Cfedescadidescricao");
         }
      }

      [SoapElement(ElementName="Cfedescadidescricaovalidamsg" )]
      [XmlElement(ElementName="Cfedescadidescricaovalidamsg"  )]
      public string gxTpr_Cfedescadidescricaovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadidescricaovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadidescricaovalidamsg = value;
            SetDirty("Cfedescadidescricaovalidamsg");
         }
      }

      /// <summary>
      /// It is stored as a short like the code, sequence and type fields. Values outside -32768 to
      /// 32767 can't be assigned without an explicit cast.
      /// </summary>
      [SoapElement(ElementName="CFEDescAdiIndFaturacao" )]
      [XmlElement(ElementName="CFEDescAdiIndFaturacao"  )]
      public short gxTpr_Cfedescadiindfaturacao
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadiindfaturacao ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadiindfaturacao = value;
            SetDirty("Cfedescadiindfaturacao");
         }
      }

      [SoapElement(ElementName="Cfedescadiindfaturacaovalidamsg" )]
      [XmlElement(ElementName="Cfedescadiindfaturacaovalidamsg"  )]
      public string gxTpr_Cfedescadiindfaturacaovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadiindfaturacaovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadiindfaturacaovalidamsg = value;
            SetDirty("Cfedescadiindfaturacaovalidamsg");
         }
      }

      [SoapElement(ElementName="CFEDescAdiSeq" )]
      [XmlElement(ElementName="CFEDescAdiSeq"  )]
      public short gxTpr_Cfedescadiseq
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadiseq ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadiseq = value;
            SetDirty("Cfedescadiseq");
         }
      }

      /// <summary>
      /// It is the only non-message field besides the description that is a string. It starts as an
      /// empty string, not null, so ToJSON and XML writing see an empty value.
      /// </summary>
      [SoapElement(ElementName="CFEDescAdiTipMovimento" )]
      [XmlElement(ElementName="CFEDescAdiTipMovimento"  )]
      public string gxTpr_Cfedescaditipmovimento
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescaditipmovimento ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescaditipmovimento = value;
            SetDirty("Cfedescaditipmovimento");
         }
      }

      [SoapElement(ElementName="Cfedescaditipmovimentovalidamsg" )]
      [XmlElement(ElementName="Cfedescaditipmovimentovalidamsg"  )]
      public string gxTpr_Cfedescaditipmovimentovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescaditipmovimentovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescaditipmovimentovalidamsg = value;
            SetDirty("Cfedescaditipmovimentovalidamsg");
         }
      }

      [SoapElement(ElementName="CFEDescAdiTipo" )]
      [XmlElement(ElementName="CFEDescAdiTipo"  )]
      public short gxTpr_Cfedescaditipo
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescaditipo ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescaditipo = value;
            SetDirty("Cfedescaditipo");
         }
      }

      [SoapElement(ElementName="Cfedescaditipovalidamsg" )]
      [XmlElement(ElementName="Cfedescaditipovalidamsg"  )]
      public string gxTpr_Cfedescaditipovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescaditipovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescaditipovalidamsg = value;
            SetDirty("Cfedescaditipovalidamsg");
         }
      }

      /// <summary>
      /// It is the only decimal field. For example, setting 12.50m stores 12.50 and calls
      /// SetDirty("Cfedescadivalor").
      /// </summary>
      [SoapElement(ElementName="CFEDescAdiValor" )]
      [XmlElement(ElementName="CFEDescAdiValor"  )]
      public decimal gxTpr_Cfedescadivalor
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadivalor ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadivalor = value;
            SetDirty("Cfedescadivalor");
         }
      }

      [SoapElement(ElementName="Cfedescadivalorvalidamsg" )]
      [XmlElement(ElementName="Cfedescadivalorvalidamsg"  )]
      public string gxTpr_Cfedescadivalorvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadivalorvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadivalorvalidamsg = value;
            SetDirty("Cfedescadivalorvalidamsg");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets only the eight string fields to empty. The short and decimal fields keep whatever
      /// values they already hold, so calling this on a used object does not zero the numbers.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadicodigovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadidescricao = "";
         gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadidescricaovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadiindfaturacaovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescaditipmovimento = "";
         gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescaditipmovimentovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescaditipovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadivalorvalidamsg = "";
         // Nothing follows this step, so the reset ends once the last message field is cleared.
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Because it is static, all instances share this one table, created on the first JsonMap
      /// call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The backing fields are protected, so a subclass can write them directly and skip the
      /// SetDirty call that the properties make.
      /// </summary>
      protected short gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadicodigo ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadicodigovalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadidescricao ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadidescricaovalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadiindfaturacao ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadiindfaturacaovalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadiseq ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescaditipmovimento ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescaditipmovimentovalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescaditipo ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescaditipovalidamsg ;
      /// <summary>
      /// A decimal keeps exact base-ten digits, so a value such as 0.10 is stored without binary
      /// rounding.
      /// </summary>
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadivalor ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_DescAdiItem_Cfedescadivalorvalidamsg ;
      #endregion
   }
}
