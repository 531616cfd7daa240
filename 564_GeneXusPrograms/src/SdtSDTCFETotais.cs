/*
 * Holds the totals of one CFE as a serializable data object: decimal amounts, two short rate
 * fields and a list of RetPercItem entries. Scalar properties follow one pattern: the getter
 * returns the protected field and the setter passes the field-style name to SetDirty. The list is
 * created only when its getter is first read. ToJSON always writes every scalar, but writes
 * RetPerc only after the list exists, so the list key is left out when the list was never touched.
 * The XML serializer reads the list through the getter, so it triggers creation there.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCFETotais")]
   [XmlType(TypeName="SDTCFETotais" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFETotais : GxUserType
   {
      /// <summary>
      /// A serializer uses this constructor. It does not set the context, so a RetPerc list created
      /// later on such an instance receives whatever the context field holds.
      /// </summary>
      public SdtSDTCFETotais( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context before initialize. The context matters here because the RetPerc getter
      /// passes it to the new collection.
      /// </summary>
      public SdtSDTCFETotais( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates a static, shared table that nothing adds to, so every key maps to null.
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
      /// Same output as ToJSON(false), because the overload ignores its flag.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// The eighteen scalar totals are added unconditionally, with zero amounts included, in this
      /// fixed order.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFETotIVABasica", gxTpr_Cfetotivabasica, false);
         AddObjectProperty("CFETotIVAMinima", gxTpr_Cfetotivaminima, false);
         AddObjectProperty("CFETotIVAOutra", gxTpr_Cfetotivaoutra, false);
         AddObjectProperty("CFETotIVATaxBasica", gxTpr_Cfetotivataxbasica, false);
         AddObjectProperty("CFETotIVATaxMinima", gxTpr_Cfetotivataxminima, false);
         AddObjectProperty("CFETotMntCreditoFiscal", gxTpr_Cfetotmntcreditofiscal, false);
         AddObjectProperty("CFETotMntExportacao", gxTpr_Cfetotmntexportacao, false);
         AddObjectProperty("CFETotMntImpPercebido", gxTpr_Cfetotmntimppercebido, false);
         AddObjectProperty("CFETotMntIVABasica", gxTpr_Cfetotmntivabasica, false);
         AddObjectProperty("CFETotMntIVAMinima", gxTpr_Cfetotmntivaminima, false);
         AddObjectProperty("CFETotMntIVAOutra", gxTpr_Cfetotmntivaoutra, false);
         AddObjectProperty("CFETotMntIVASuspenso", gxTpr_Cfetotmntivasuspenso, false);
         AddObjectProperty("CFETotMntNaoFaturavel", gxTpr_Cfetotmntnaofaturavel, false);
         AddObjectProperty("CFETotMntNaoGravado", gxTpr_Cfetotmntnaogravado, false);
         AddObjectProperty("CFETotMntPagar", gxTpr_Cfetotmntpagar, false);
         AddObjectProperty("CFETotMntTotal", gxTpr_Cfetotmnttotal, false);
         AddObjectProperty("CFETotMntTotRetAnulacao", gxTpr_Cfetotmnttotretanulacao, false);
         AddObjectProperty("CFETotMntTotRetido", gxTpr_Cfetotmnttotretido, false);
         // Reads the field, not gxTpr_Retperc, because calling the getter would create an empty
         // list just to serialize it. For a new object, the JSON therefore has eighteen keys, and
         // it has nineteen once the list has been read or assigned.
         if ( gxTv_SdtSDTCFETotais_Retperc != null )
         {
            AddObjectProperty("RetPerc", gxTv_SdtSDTCFETotais_Retperc, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The scalar amounts below share one pattern: the getter has no side effects, and the setter
      /// stores the value and then calls SetDirty with the field-style name. For example, setting
      /// gxTpr_Cfetotmnttotal marks "Cfetotmnttotal", not "CFETotMntTotal".
      /// </summary>
      [SoapElement(ElementName="CFETotIVABasica" )]
      [XmlElement(ElementName="CFETotIVABasica"  )]
      public decimal gxTpr_Cfetotivabasica
      {
         get {
            return gxTv_SdtSDTCFETotais_Cfetotivabasica ;
         }
         set {
            gxTv_SdtSDTCFETotais_Cfetotivabasica = value;
            SetDirty("Cfetotivabasica");
         }
      }

      [SoapElement(ElementName="CFETotIVAMinima" )]
      [XmlElement(ElementName="CFETotIVAMinima"  )]
      public decimal gxTpr_Cfetotivaminima
      {
         get {
            return gxTv_SdtSDTCFETotais_Cfetotivaminima ;
         }
         set {
            gxTv_SdtSDTCFETotais_Cfetotivaminima = value;
            SetDirty("Cfetotivaminima");
         }
      }

      [SoapElement(ElementName="CFETotIVAOutra" )]
      [XmlElement(ElementName="CFETotIVAOutra"  )]
      public decimal gxTpr_Cfetotivaoutra
      {
         get {
            return gxTv_SdtSDTCFETotais_Cfetotivaoutra ;
         }
         set {
            gxTv_SdtSDTCFETotais_Cfetotivaoutra = value;
            SetDirty("Cfetotivaoutra");
         }
      }

      /// <summary>
      /// Unlike the decimal amounts around it, the two TaxBasica and TaxMinima values are whole
      /// numbers held in a short.
      /// </summary>
      [SoapElement(ElementName="CFETotIVATaxBasica" )]
      [XmlElement(ElementName="CFETotIVATaxBasica"  )]
      public short gxTpr_Cfetotivataxbasica
      {
         get {
            return gxTv_SdtSDTCFETotais_Cfetotivataxbasica ;
         }
         set {
            gxTv_SdtSDTCFETotais_Cfetotivataxbasica = value;
            SetDirty("Cfetotivataxbasica");
         }
      }

      [SoapElement(ElementName="CFETotIVATaxMinima" )]
      [XmlElement(ElementName="CFETotIVATaxMinima"  )]
      public short gxTpr_Cfetotivataxminima
      {
         get {
            return gxTv_SdtSDTCFETotais_Cfetotivataxminima ;
         }
         set {
            gxTv_SdtSDTCFETotais_Cfetotivataxminima = value;
            SetDirty("Cfetotivataxminima");
         }
      }

      [SoapElement(ElementName="CFETotMntCreditoFiscal" )]
      [XmlElement(ElementName="CFETotMntCreditoFiscal"  )]
      public decimal gxTpr_Cfetotmntcreditofiscal
      {
         get {
            return gxTv_SdtSDTCFETotais_Cfetotmntcreditofiscal ;
         }
         set {
            gxTv_SdtSDTCFETotais_Cfetotmntcreditofiscal = value;
            SetDirty("Cfetotmntcreditofiscal");
         }
      }

      [SoapElement(ElementName="CFETotMntExportacao" )]
      [XmlElement(ElementName="CFETotMntExportacao"  )]
      public decimal gxTpr_Cfetotmntexportacao
      {
         get {
            return gxTv_SdtSDTCFETotais_Cfetotmntexportacao ;
         }
         set {
            gxTv_SdtSDTCFETotais_Cfetotmntexportacao = value;
            SetDirty("Cfetotmntexportacao");
         }
      }

      [SoapElement(ElementName="CFETotMntImpPercebido" )]
      [XmlElement(ElementName="CFETotMntImpPercebido"  )]
      public decimal gxTpr_Cfetotmntimppercebido
      {
         get {
            return gxTv_SdtSDTCFETotais_Cfetotmntimppercebido ;
         }
         set {
            gxTv_SdtSDTCFETotais_Cfetotmntimppercebido = value;
            SetDirty("Cfetotmntimppercebido");
         }
      }

      [SoapElement(ElementName="CFETotMntIVABasica" )]
      [XmlElement(ElementName="CFETotMntIVABasica"  )]
      public decimal gxTpr_Cfetotmntivabasica
      {
         get {
            return gxTv_SdtSDTCFETotais_Cfetotmntivabasica ;
         }
         set {
            gxTv_SdtSDTCFETotais_Cfetotmntivabasica = value;
            SetDirty("Cfetotmntivabasica");
         }
      }

      [SoapElement(ElementName="CFETotMntIVAMinima" )]
      [XmlElement(ElementName="CFETotMntIVAMinima"  )]
      public decimal gxTpr_Cfetotmntivaminima
      {
         get {
            return gxTv_SdtSDTCFETotais_Cfetotmntivaminima ;
         }
         set {
            gxTv_SdtSDTCFETotais_Cfetotmntivaminima = value;
            SetDirty("Cfetotmntivaminima");
         }
      }

      [SoapElement(ElementName="CFETotMntIVAOutra" )]
      [XmlElement(ElementName="CFETotMntIVAOutra"  )]
      public decimal gxTpr_Cfetotmntivaoutra
      {
         get {
            return gxTv_SdtSDTCFETotais_Cfetotmntivaoutra ;
         }
         set {
            gxTv_SdtSDTCFETotais_Cfetotmntivaoutra = value;
            SetDirty("Cfetotmntivaoutra");
         }
      }

      [SoapElement(ElementName="CFETotMntIVASuspenso" )]
      [XmlElement(ElementName="CFETotMntIVASuspenso"  )]
      public decimal gxTpr_Cfetotmntivasuspenso
      {
         get {
            return gxTv_SdtSDTCFETotais_Cfetotmntivasuspenso ;
         }
         set {
            gxTv_SdtSDTCFETotais_Cfetotmntivasuspenso = value;
            SetDirty("Cfetotmntivasuspenso");
         }
      }

      [SoapElement(ElementName="CFETotMntNaoFaturavel" )]
      [XmlElement(ElementName="CFETotMntNaoFaturavel"  )]
      public decimal gxTpr_Cfetotmntnaofaturavel
      {
         get {
            return gxTv_SdtSDTCFETotais_Cfetotmntnaofaturavel ;
         }
         set {
            gxTv_SdtSDTCFETotais_Cfetotmntnaofaturavel = value;
            SetDirty("Cfetotmntnaofaturavel");
         }
      }

      [SoapElement(ElementName="CFETotMntNaoGravado" )]
      [XmlElement(ElementName="CFETotMntNaoGravado"  )]
      public decimal gxTpr_Cfetotmntnaogravado
      {
         get {
            return gxTv_SdtSDTCFETotais_Cfetotmntnaogravado ;
         }
         set {
            gxTv_SdtSDTCFETotais_Cfetotmntnaogravado = value;
            SetDirty("Cfetotmntnaogravado");
         }
      }

      [SoapElement(ElementName="CFETotMntPagar" )]
      [XmlElement(ElementName="CFETotMntPagar"  )]
      public decimal gxTpr_Cfetotmntpagar
      {
         get {
            return gxTv_SdtSDTCFETotais_Cfetotmntpagar ;
         }
         set {
            gxTv_SdtSDTCFETotais_Cfetotmntpagar = value;
            SetDirty("Cfetotmntpagar");
         }
      }

      [SoapElement(ElementName="CFETotMntTotal" )]
      [XmlElement(ElementName="CFETotMntTotal"  )]
      public decimal gxTpr_Cfetotmnttotal
      {
         get {
            return gxTv_SdtSDTCFETotais_Cfetotmnttotal ;
         }
         set {
            gxTv_SdtSDTCFETotais_Cfetotmnttotal = value;
            SetDirty("Cfetotmnttotal");
         }
      }

      [SoapElement(ElementName="CFETotMntTotRetAnulacao" )]
      [XmlElement(ElementName="CFETotMntTotRetAnulacao"  )]
      public decimal gxTpr_Cfetotmnttotretanulacao
      {
         get {
            return gxTv_SdtSDTCFETotais_Cfetotmnttotretanulacao ;
         }
         set {
            gxTv_SdtSDTCFETotais_Cfetotmnttotretanulacao = value;
            SetDirty("Cfetotmnttotretanulacao");
         }
      }

      [SoapElement(ElementName="CFETotMntTotRetido" )]
      [XmlElement(ElementName="CFETotMntTotRetido"  )]
      public decimal gxTpr_Cfetotmnttotretido
      {
         get {
            return gxTv_SdtSDTCFETotais_Cfetotmnttotretido ;
         }
         set {
            gxTv_SdtSDTCFETotais_Cfetotmnttotretido = value;
            SetDirty("Cfetotmnttotretido");
         }
      }

      /// <summary>
      /// Serialized as a RetPerc wrapper element with one RetPercItem child per entry.
      /// IsNullable=false means null items are skipped and not written as nil.
      /// </summary>
      [SoapElement(ElementName="RetPerc" )]
      [XmlArray(ElementName="RetPerc"  )]
      [XmlArrayItemAttribute(ElementName="RetPercItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFETotais_RetPercItem> gxTpr_Retperc
      {
         // Creates an empty collection on the first read, using the current context and the item
         // type name "SDTCFETotais.RetPercItem". Callers can therefore add items without a null
         // check, and repeated reads return the same instance.
         get {
            if ( gxTv_SdtSDTCFETotais_Retperc == null )
            {
               gxTv_SdtSDTCFETotais_Retperc = new GXBaseCollection<SdtSDTCFETotais_RetPercItem>( context, "SDTCFETotais.RetPercItem", "");
            }
            return gxTv_SdtSDTCFETotais_Retperc ;
         }
         // Stores the given collection as it is and marks "Retperc" dirty. Assigning null is
         // accepted: ToJSON then omits the key, and the next read of the getter creates a fresh
         // empty list.
         set {
            gxTv_SdtSDTCFETotais_Retperc = value;
            SetDirty("Retperc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Does nothing: the numeric fields already start at zero and the list is built on demand, so
      /// no reset is done.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and shared by all instances, and only JsonMap touches it.
      /// </summary>
      private static Hashtable mapper;
      protected decimal gxTv_SdtSDTCFETotais_Cfetotivabasica ;
      protected decimal gxTv_SdtSDTCFETotais_Cfetotivaminima ;
      protected decimal gxTv_SdtSDTCFETotais_Cfetotivaoutra ;
      protected short gxTv_SdtSDTCFETotais_Cfetotivataxbasica ;
      protected short gxTv_SdtSDTCFETotais_Cfetotivataxminima ;
      protected decimal gxTv_SdtSDTCFETotais_Cfetotmntcreditofiscal ;
      protected decimal gxTv_SdtSDTCFETotais_Cfetotmntexportacao ;
      protected decimal gxTv_SdtSDTCFETotais_Cfetotmntimppercebido ;
      protected decimal gxTv_SdtSDTCFETotais_Cfetotmntivabasica ;
      protected decimal gxTv_SdtSDTCFETotais_Cfetotmntivaminima ;
      protected decimal gxTv_SdtSDTCFETotais_Cfetotmntivaoutra ;
      protected decimal gxTv_SdtSDTCFETotais_Cfetotmntivasuspenso ;
      protected decimal gxTv_SdtSDTCFETotais_Cfetotmntnaofaturavel ;
      protected decimal gxTv_SdtSDTCFETotais_Cfetotmntnaogravado ;
      protected decimal gxTv_SdtSDTCFETotais_Cfetotmntpagar ;
      protected decimal gxTv_SdtSDTCFETotais_Cfetotmnttotal ;
      protected decimal gxTv_SdtSDTCFETotais_Cfetotmnttotretanulacao ;
      protected decimal gxTv_SdtSDTCFETotais_Cfetotmnttotretido ;
      /// <summary>
      /// Starts as null, so whether RetPerc appears in the JSON depends on whether the getter or
      /// setter has been used.
      /// </summary>
      protected GXBaseCollection<SdtSDTCFETotais_RetPercItem> gxTv_SdtSDTCFETotais_Retperc=null ;
      #endregion
   }
}
