/*
 * Holds one record of codes, numeric bounds, text values and two timestamps, plus an optional
 * nested list of SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem entries. Each plain setter
 * stores its value and passes the property name to SetDirty. Each timestamp has two properties: a
 * DateTime one used by code and by ToJSON, and a nullable string one that the XML serializer reads
 * and writes instead. The nested list is created lazily when it is first read, and ToJSON writes
 * it only if it already exists, so reading gxTpr_Rango changes what the JSON output contains.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizacionPDERetorno.CAEItem")]
   [XmlType(TypeName="SDTSincronizacionPDERetorno.CAEItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizacionPDERetorno_CAEItem : GxUserType
   {
      /// <summary>
      /// Only the text fields are set here. The timestamps keep default(DateTime), which equals
      /// DateTime.MinValue, so their nullable string forms serialize as null. The range list stays
      /// null.
      /// </summary>
      public SdtSDTSincronizacionPDERetorno_CAEItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeccedescricao = "";
         gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeespecial = "";
         gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caenormaexoneracion = "";
         gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeserie = "";
         gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Empruc = "";
      }

      /// <summary>
      /// Unlike the parameterless constructor, this one stores the context, which the lazy range
      /// list later hands to its collection. It then lets initialize set the text fields and reset
      /// both timestamps to DateTime.MinValue.
      /// </summary>
      public SdtSDTSincronizacionPDERetorno_CAEItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // Created on the first call and shared across all instances. Nothing here fills it, so
         // every key maps to null.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         // Delegates with includeState set to true, which the overload below does not read.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CAECCECodigo", gxTpr_Caeccecodigo, false);
         AddObjectProperty("CAECCEDescricao", gxTpr_Caeccedescricao, false);
         // Timestamps are converted to text with DateTimeUtil.TToC2 rather than added as DateTime
         // values. A field still at DateTime.MinValue goes through the same call.
         AddObjectProperty("CAEDtaAutorizacao", DateTimeUtil.TToC2( gxTpr_Caedtaautorizacao), false);
         AddObjectProperty("CAEDtaVencimento", DateTimeUtil.TToC2( gxTpr_Caedtavencimento), false);
         AddObjectProperty("CAEEspecial", gxTpr_Caeespecial, false);
         AddObjectProperty("CAEId", gxTpr_Caeid, false);
         AddObjectProperty("CAENormaExoneracion", gxTpr_Caenormaexoneracion, false);
         AddObjectProperty("CAENroFim", gxTpr_Caenrofim, false);
         AddObjectProperty("CAENroIni", gxTpr_Caenroini, false);
         AddObjectProperty("CAESeq", gxTpr_Caeseq, false);
         AddObjectProperty("CAESerie", gxTpr_Caeserie, false);
         AddObjectProperty("CAETipoCFE", gxTpr_Caetipocfe, false);
         AddObjectProperty("CAETipoEspecial", gxTpr_Caetipoespecial, false);
         AddObjectProperty("CAEVerDados", gxTpr_Caeverdados, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         // Reads the field rather than gxTpr_Rango, so no empty list is created here. A null list
         // leaves the Rango key out entirely, while an empty list created by an earlier read is
         // still written.
         if ( gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Rango != null )
         {
            AddObjectProperty("Rango", gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Rango, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CAECCECodigo" )]
      [XmlElement(ElementName="CAECCECodigo"  )]
      public long gxTpr_Caeccecodigo
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeccecodigo ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeccecodigo = value;
            SetDirty("Caeccecodigo");
         }
      }

      [SoapElement(ElementName="CAECCEDescricao" )]
      [XmlElement(ElementName="CAECCEDescricao"  )]
      public string gxTpr_Caeccedescricao
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeccedescricao ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeccedescricao = value;
            SetDirty("Caeccedescricao");
         }
      }

      /// <summary>
      /// This is the XML form of the authorization timestamp. The getter maps DateTime.MinValue to
      /// null so the IsNullable element is emitted as nil, and otherwise returns the text from
      /// GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="CAEDtaAutorizacao" )]
      [XmlElement(ElementName="CAEDtaAutorizacao" , IsNullable=true )]
      public string gxTpr_Caedtaautorizacao_Nullable
      {
         get {
            if ( gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caedtaautorizacao == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caedtaautorizacao).value ;
         }
         set {
            // Parses the text with DateTimeUtil.CToT2 directly into the field. This setter does
            // not call SetDirty, so values arriving through XML are not flagged the way
            // assignments to gxTpr_Caedtaautorizacao are.
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caedtaautorizacao = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so that only the nullable string form above is serialized. Code
      /// reads and assigns the DateTime here.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Caedtaautorizacao
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caedtaautorizacao ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caedtaautorizacao = value;
            SetDirty("Caedtaautorizacao");
         }
      }

      /// <summary>
      /// Follows the same pattern as the authorization timestamp: DateTime.MinValue reads as null,
      /// and any other value reads as GxDatetimeString text.
      /// </summary>
      [SoapElement(ElementName="CAEDtaVencimento" )]
      [XmlElement(ElementName="CAEDtaVencimento" , IsNullable=true )]
      public string gxTpr_Caedtavencimento_Nullable
      {
         get {
            if ( gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caedtavencimento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caedtavencimento).value ;
         }
         set {
            // Like the other nullable setter, this one assigns through CToT2 without calling
            // SetDirty.
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caedtavencimento = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Caedtavencimento
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caedtavencimento ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caedtavencimento = value;
            SetDirty("Caedtavencimento");
         }
      }

      [SoapElement(ElementName="CAEEspecial" )]
      [XmlElement(ElementName="CAEEspecial"  )]
      public string gxTpr_Caeespecial
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeespecial ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeespecial = value;
            SetDirty("Caeespecial");
         }
      }

      [SoapElement(ElementName="CAEId" )]
      [XmlElement(ElementName="CAEId"  )]
      public long gxTpr_Caeid
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeid ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeid = value;
            SetDirty("Caeid");
         }
      }

      [SoapElement(ElementName="CAENormaExoneracion" )]
      [XmlElement(ElementName="CAENormaExoneracion"  )]
      public string gxTpr_Caenormaexoneracion
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caenormaexoneracion ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caenormaexoneracion = value;
            SetDirty("Caenormaexoneracion");
         }
      }

      [SoapElement(ElementName="CAENroFim" )]
      [XmlElement(ElementName="CAENroFim"  )]
      public int gxTpr_Caenrofim
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caenrofim ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caenrofim = value;
            SetDirty("Caenrofim");
         }
      }

      /// <summary>
      /// The start and end bounds are separate int fields with no check between them. Nothing here
      /// keeps CAENroIni at or below CAENroFim.
      /// </summary>
      [SoapElement(ElementName="CAENroIni" )]
      [XmlElement(ElementName="CAENroIni"  )]
      public int gxTpr_Caenroini
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caenroini ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caenroini = value;
            SetDirty("Caenroini");
         }
      }

      [SoapElement(ElementName="CAESeq" )]
      [XmlElement(ElementName="CAESeq"  )]
      public long gxTpr_Caeseq
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeseq ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeseq = value;
            SetDirty("Caeseq");
         }
      }

      [SoapElement(ElementName="CAESerie" )]
      [XmlElement(ElementName="CAESerie"  )]
      public string gxTpr_Caeserie
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeserie ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeserie = value;
            SetDirty("Caeserie");
         }
      }

      [SoapElement(ElementName="CAETipoCFE" )]
      [XmlElement(ElementName="CAETipoCFE"  )]
      public short gxTpr_Caetipocfe
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caetipocfe ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caetipocfe = value;
            SetDirty("Caetipocfe");
         }
      }

      [SoapElement(ElementName="CAETipoEspecial" )]
      [XmlElement(ElementName="CAETipoEspecial"  )]
      public short gxTpr_Caetipoespecial
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caetipoespecial ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caetipoespecial = value;
            SetDirty("Caetipoespecial");
         }
      }

      [SoapElement(ElementName="CAEVerDados" )]
      [XmlElement(ElementName="CAEVerDados"  )]
      public long gxTpr_Caeverdados
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeverdados ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeverdados = value;
            SetDirty("Caeverdados");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Empruc ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Empruc = value;
            SetDirty("Empruc");
         }
      }

      /// <summary>
      /// Serialized as a Rango wrapper element that holds one RangoItem element per entry in the
      /// collection.
      /// </summary>
      [SoapElement(ElementName="Rango" )]
      [XmlArray(ElementName="Rango"  )]
      [XmlArrayItemAttribute(ElementName="RangoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem> gxTpr_Rango
      {
         get {
            // The first read creates an empty collection bound to the stored context and the item
            // type name. Callers can then add entries without a null check, but this read also
            // makes the key appear in ToJSON output from then on.
            if ( gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Rango == null )
            {
               gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Rango = new GXBaseCollection<SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem>( context, "SDTSincronizacionPDERetorno.CAEItem.RangoItem", "");
            }
            return gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Rango ;
         }
         set {
            // Assigning null is accepted. The next read then builds a fresh empty list, and ToJSON
            // skips the key until that read happens.
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Rango = value;
            SetDirty("Rango");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the text fields to empty strings and both timestamps to DateTime.MinValue. The
      /// numeric fields and the range list are left untouched, so on a used instance this is only a
      /// partial reset.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeccedescricao = "";
         gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caedtaautorizacao = DateTime.MinValue;
         gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caedtavencimento = DateTime.MinValue;
         gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeespecial = "";
         gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caenormaexoneracion = "";
         gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeserie = "";
         gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeccecodigo ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeccedescricao ;
      protected DateTime gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caedtaautorizacao ;
      protected DateTime gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caedtavencimento ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeespecial ;
      protected long gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeid ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caenormaexoneracion ;
      protected int gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caenrofim ;
      protected int gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caenroini ;
      protected long gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeseq ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeserie ;
      protected short gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caetipocfe ;
      protected short gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caetipoespecial ;
      protected long gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Caeverdados ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Empruc ;
      /// <summary>
      /// Starts null and is only created by the gxTpr_Rango getter. That is what lets ToJSON tell
      /// an untouched list apart from one that has been created.
      /// </summary>
      protected GXBaseCollection<SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem> gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_Rango=null ;
      #endregion
   }
}
