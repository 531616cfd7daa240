/*
 * Carries a flat record of identifiers, counters, text codes and two timestamps, plus a nested
 * list of range items, as a serializable GeneXus user type. Each typed property writes its backing
 * field and passes the member name to SetDirty. The XML and SOAP attributes map the same members
 * to fixed element names. ToJSON walks the members in a fixed order and hands each value to
 * AddObjectProperty, formatting the dates with DateTimeUtil.TToC2. It skips the Rangos list while
 * that field is still null. Build instances with the context-taking constructor when the nested
 * list is needed, because the lazy getter passes the stored context into the new collection.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosCAE.DatosCAE")]
   [XmlType(TypeName="SDTMigracionDatosCAE.DatosCAE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosCAE_DatosCAE : GxUserType
   {
      /// <summary>
      /// This constructor is used by XML deserialization. It leaves context unassigned and does not
      /// call initialize, but it sets the five string fields to empty so they never start as null.
      /// The two DateTime fields already default to DateTime.MinValue, which the nullable string
      /// properties read as no value.
      /// </summary>
      public SdtSDTMigracionDatosCAE_DatosCAE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeespecial = "";
         gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caenormaexoneracion = "";
         gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caepadrao = "";
         gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeruc = "";
         gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeserie = "";
      }

      /// <summary>
      /// The context is stored before initialize runs, so a later lazy creation of the Rangos
      /// collection can pass it on. Initialize then resets the strings to empty and both timestamps
      /// to DateTime.MinValue.
      /// </summary>
      public SdtSDTMigracionDatosCAE_DatosCAE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up a JSON name in a static table shared by every instance. The table is created
      /// empty on the first call, and no member of this private-table class ever adds entries, so
      /// the cast returns null for any key. A null key makes the Hashtable indexer throw
      /// ArgumentNullException.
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
      /// Delegates to the overload with includeState set to true. That overload never reads the
      /// flag, so both calls give the same output.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Emits every scalar member under its JSON name, always passing false as the third argument
      /// whatever includeState holds. The two timestamps are sent as text produced by
      /// DateTimeUtil.TToC2, not as DateTime values. A timestamp left at DateTime.MinValue is still
      /// formatted and emitted.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CAECCECodigo", gxTpr_Caeccecodigo, false);
         AddObjectProperty("CAEDtaAutorizacao", DateTimeUtil.TToC2( gxTpr_Caedtaautorizacao), false);
         AddObjectProperty("CAEDtaVencimento", DateTimeUtil.TToC2( gxTpr_Caedtavencimento), false);
         AddObjectProperty("CAEEspecial", gxTpr_Caeespecial, false);
         AddObjectProperty("CAEId", gxTpr_Caeid, false);
         AddObjectProperty("CAENormaExoneracion", gxTpr_Caenormaexoneracion, false);
         AddObjectProperty("CAENroFim", gxTpr_Caenrofim, false);
         AddObjectProperty("CAENroIni", gxTpr_Caenroini, false);
         AddObjectProperty("CAEPadrao", gxTpr_Caepadrao, false);
         AddObjectProperty("CAEQtdNroDisponiveis", gxTpr_Caeqtdnrodisponiveis, false);
         AddObjectProperty("CAERuc", gxTpr_Caeruc, false);
         AddObjectProperty("CAESeqInHouse", gxTpr_Caeseqinhouse, false);
         AddObjectProperty("CAESerie", gxTpr_Caeserie, false);
         AddObjectProperty("CAETipoCAEEspecial", gxTpr_Caetipocaeespecial, false);
         AddObjectProperty("CAETipoCFE", gxTpr_Caetipocfe, false);
         // This reads the field rather than gxTpr_Rangos, so serializing never creates an empty
         // collection. The list appears only after the getter or setter has run, and from then on
         // it is passed even if it holds no items.
         if ( gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Rangos != null )
         {
            AddObjectProperty("Rangos", gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Rangos, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every scalar property below follows one pattern. The getter returns the backing field, and
      /// the setter stores the value and passes the member name, in the field's lower-case
      /// spelling, to SetDirty.
      /// </summary>
      [SoapElement(ElementName="CAECCECodigo" )]
      [XmlElement(ElementName="CAECCECodigo"  )]
      public long gxTpr_Caeccecodigo
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeccecodigo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeccecodigo = value;
            SetDirty("Caeccecodigo");
         }
      }

      /// <summary>
      /// This is the XML and SOAP form of the authorization timestamp. DateTime.MinValue is the
      /// empty marker and is returned as null, so the element can be written as nil; any other
      /// value is rendered through GxDatetimeString. The setter parses the text with
      /// DateTimeUtil.CToT2 and, unlike gxTpr_Caedtaautorizacao, does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="CAEDtaAutorizacao" )]
      [XmlElement(ElementName="CAEDtaAutorizacao" , IsNullable=true )]
      public string gxTpr_Caedtaautorizacao_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caedtaautorizacao == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caedtaautorizacao).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caedtaautorizacao = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// This is the typed access used by code. It is hidden from XML and SOAP, so the string
      /// property above is the only serialized form. Setting it records Caedtaautorizacao through
      /// SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Caedtaautorizacao
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caedtaautorizacao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caedtaautorizacao = value;
            SetDirty("Caedtaautorizacao");
         }
      }

      /// <summary>
      /// Follows the same scheme as the authorization timestamp: MinValue reads as null, text is
      /// parsed with DateTimeUtil.CToT2 on write, and this setter does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="CAEDtaVencimento" )]
      [XmlElement(ElementName="CAEDtaVencimento" , IsNullable=true )]
      public string gxTpr_Caedtavencimento_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caedtavencimento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caedtavencimento).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caedtavencimento = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Like gxTpr_Caedtaautorizacao, this is hidden from XML and SOAP, and it is the only path
      /// that marks Caedtavencimento dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Caedtavencimento
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caedtavencimento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caedtavencimento = value;
            SetDirty("Caedtavencimento");
         }
      }

      [SoapElement(ElementName="CAEEspecial" )]
      [XmlElement(ElementName="CAEEspecial"  )]
      public string gxTpr_Caeespecial
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeespecial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeespecial = value;
            SetDirty("Caeespecial");
         }
      }

      [SoapElement(ElementName="CAEId" )]
      [XmlElement(ElementName="CAEId"  )]
      public long gxTpr_Caeid
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeid ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeid = value;
            SetDirty("Caeid");
         }
      }

      [SoapElement(ElementName="CAENormaExoneracion" )]
      [XmlElement(ElementName="CAENormaExoneracion"  )]
      public string gxTpr_Caenormaexoneracion
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caenormaexoneracion ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caenormaexoneracion = value;
            SetDirty("Caenormaexoneracion");
         }
      }

      /// <summary>
      /// Nothing relates CAENroIni, CAENroFim and CAEQtdNroDisponiveis. Each setter stores its int
      /// unchanged, so an end value below the start is kept as given.
      /// </summary>
      [SoapElement(ElementName="CAENroFim" )]
      [XmlElement(ElementName="CAENroFim"  )]
      public int gxTpr_Caenrofim
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caenrofim ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caenrofim = value;
            SetDirty("Caenrofim");
         }
      }

      [SoapElement(ElementName="CAENroIni" )]
      [XmlElement(ElementName="CAENroIni"  )]
      public int gxTpr_Caenroini
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caenroini ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caenroini = value;
            SetDirty("Caenroini");
         }
      }

      [SoapElement(ElementName="CAEPadrao" )]
      [XmlElement(ElementName="CAEPadrao"  )]
      public string gxTpr_Caepadrao
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caepadrao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caepadrao = value;
            SetDirty("Caepadrao");
         }
      }

      [SoapElement(ElementName="CAEQtdNroDisponiveis" )]
      [XmlElement(ElementName="CAEQtdNroDisponiveis"  )]
      public int gxTpr_Caeqtdnrodisponiveis
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeqtdnrodisponiveis ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeqtdnrodisponiveis = value;
            SetDirty("Caeqtdnrodisponiveis");
         }
      }

      [SoapElement(ElementName="CAERuc" )]
      [XmlElement(ElementName="CAERuc"  )]
      public string gxTpr_Caeruc
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeruc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeruc = value;
            SetDirty("Caeruc");
         }
      }

      [SoapElement(ElementName="CAESeqInHouse" )]
      [XmlElement(ElementName="CAESeqInHouse"  )]
      public long gxTpr_Caeseqinhouse
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeseqinhouse ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeseqinhouse = value;
            SetDirty("Caeseqinhouse");
         }
      }

      [SoapElement(ElementName="CAESerie" )]
      [XmlElement(ElementName="CAESerie"  )]
      public string gxTpr_Caeserie
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeserie ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeserie = value;
            SetDirty("Caeserie");
         }
      }

      [SoapElement(ElementName="CAETipoCAEEspecial" )]
      [XmlElement(ElementName="CAETipoCAEEspecial"  )]
      public short gxTpr_Caetipocaeespecial
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caetipocaeespecial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caetipocaeespecial = value;
            SetDirty("Caetipocaeespecial");
         }
      }

      [SoapElement(ElementName="CAETipoCFE" )]
      [XmlElement(ElementName="CAETipoCFE"  )]
      public short gxTpr_Caetipocfe
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caetipocfe ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caetipocfe = value;
            SetDirty("Caetipocfe");
         }
      }

      /// <summary>
      /// On first read this creates an empty collection with the current context and the item type
      /// name, and that creation does not call SetDirty. Assigning replaces the whole collection
      /// and does call it. Assigning null clears the field, so the next read builds a fresh empty
      /// list, and ToJSON omits Rangos until then.
      /// </summary>
      [SoapElement(ElementName="Rangos" )]
      [XmlArray(ElementName="Rangos"  )]
      [XmlArrayItemAttribute(ElementName="RangosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosCAE_DatosCAE_RangosItem> gxTpr_Rangos
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Rangos == null )
            {
               gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Rangos = new GXBaseCollection<SdtSDTMigracionDatosCAE_DatosCAE_RangosItem>( context, "SDTMigracionDatosCAE.DatosCAE.RangosItem", "");
            }
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Rangos ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Rangos = value;
            SetDirty("Rangos");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the string fields to empty and both timestamps to DateTime.MinValue. The numeric
      /// fields and the Rangos collection are left alone, so calling it again on a used instance
      /// keeps their values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caedtaautorizacao = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caedtavencimento = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeespecial = "";
         gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caenormaexoneracion = "";
         gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caepadrao = "";
         gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeruc = "";
         gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// This table is shared by all instances of this class and is separate from the mapper fields
      /// of the other user types.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeccecodigo ;
      /// <summary>
      /// DateTime.MinValue in either timestamp field means no value; the nullable string properties
      /// turn it into null.
      /// </summary>
      protected DateTime gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caedtaautorizacao ;
      protected DateTime gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caedtavencimento ;
      protected string gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeespecial ;
      protected long gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeid ;
      protected string gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caenormaexoneracion ;
      protected int gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caenrofim ;
      protected int gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caenroini ;
      protected string gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caepadrao ;
      protected int gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeqtdnrodisponiveis ;
      protected string gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeruc ;
      protected long gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeseqinhouse ;
      protected string gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caeserie ;
      protected short gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caetipocaeespecial ;
      protected short gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Caetipocfe ;
      /// <summary>
      /// Stays null until gxTpr_Rangos is read or assigned. ToJSON relies on that null to leave the
      /// list out.
      /// </summary>
      protected GXBaseCollection<SdtSDTMigracionDatosCAE_DatosCAE_RangosItem> gxTv_SdtSDTMigracionDatosCAE_DatosCAE_Rangos=null ;
      #endregion
   }
}
