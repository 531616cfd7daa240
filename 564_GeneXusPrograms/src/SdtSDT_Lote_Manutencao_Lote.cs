/*
 * Represents one batch as a serializable GeneXus user type with three long identifiers, a short
 * status, a string token and two timestamps. Each timestamp has two properties. The DateTime one
 * is ignored by XML and SOAP, is what code uses, and reports to SetDirty. The _Nullable string one
 * is what the serializers read and write. DateTime.MinValue marks a missing timestamp, and ToJSON
 * formats both timestamps with DateTimeUtil.TToC2.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="Lote")]
   [XmlType(TypeName="Lote" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Lote_Manutencao_Lote : GxUserType
   {
      /// <summary>
      /// Unlike the context constructor, this one sets no field, so LotToken stays null until it is
      /// assigned. Both timestamps still begin at DateTime.MinValue, because that is the default
      /// value of DateTime.
      /// </summary>
      public SdtSDT_Lote_Manutencao_Lote( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Runs initialize, which makes LotToken an empty string and sets both timestamps to
      /// DateTime.MinValue explicitly.
      /// </summary>
      public SdtSDT_Lote_Manutencao_Lote( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Because mapper is never filled in this class, every non-null key returns null.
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

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("LotCodigo", gxTpr_Lotcodigo, false);
         AddObjectProperty("LotIDRespuesta", gxTpr_Lotidrespuesta, false);
         AddObjectProperty("LotIDReceptor", gxTpr_Lotidreceptor, false);
         AddObjectProperty("LotSituacao", gxTpr_Lotsituacao, false);
         AddObjectProperty("LotToken", gxTpr_Lottoken, false);
         // Unlike the other properties, the timestamps are turned into strings by
         // DateTimeUtil.TToC2 before they are added.
         AddObjectProperty("LotDtaHoraConsulta", DateTimeUtil.TToC2( gxTpr_Lotdtahoraconsulta), false);
         AddObjectProperty("LotDtaHoraCriacao", DateTimeUtil.TToC2( gxTpr_Lotdtahoracriacao), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="LotCodigo" )]
      [XmlElement(ElementName="LotCodigo"  )]
      public long gxTpr_Lotcodigo
      {
         get {
            return gxTv_SdtSDT_Lote_Manutencao_Lote_Lotcodigo ;
         }
         set {
            gxTv_SdtSDT_Lote_Manutencao_Lote_Lotcodigo = value;
            SetDirty("Lotcodigo");
         }
      }

      [SoapElement(ElementName="LotIDRespuesta" )]
      [XmlElement(ElementName="LotIDRespuesta"  )]
      public long gxTpr_Lotidrespuesta
      {
         get {
            return gxTv_SdtSDT_Lote_Manutencao_Lote_Lotidrespuesta ;
         }
         set {
            gxTv_SdtSDT_Lote_Manutencao_Lote_Lotidrespuesta = value;
            SetDirty("Lotidrespuesta");
         }
      }

      [SoapElement(ElementName="LotIDReceptor" )]
      [XmlElement(ElementName="LotIDReceptor"  )]
      public long gxTpr_Lotidreceptor
      {
         get {
            return gxTv_SdtSDT_Lote_Manutencao_Lote_Lotidreceptor ;
         }
         set {
            gxTv_SdtSDT_Lote_Manutencao_Lote_Lotidreceptor = value;
            SetDirty("Lotidreceptor");
         }
      }

      [SoapElement(ElementName="LotSituacao" )]
      [XmlElement(ElementName="LotSituacao"  )]
      public short gxTpr_Lotsituacao
      {
         get {
            return gxTv_SdtSDT_Lote_Manutencao_Lote_Lotsituacao ;
         }
         set {
            gxTv_SdtSDT_Lote_Manutencao_Lote_Lotsituacao = value;
            SetDirty("Lotsituacao");
         }
      }

      [SoapElement(ElementName="LotToken" )]
      [XmlElement(ElementName="LotToken"  )]
      public string gxTpr_Lottoken
      {
         get {
            return gxTv_SdtSDT_Lote_Manutencao_Lote_Lottoken ;
         }
         set {
            gxTv_SdtSDT_Lote_Manutencao_Lote_Lottoken = value;
            SetDirty("Lottoken");
         }
      }

      /// <summary>
      /// This string form is the one XML and SOAP serialize. IsNullable makes a missing timestamp
      /// come out as a nil element instead of being omitted.
      /// </summary>
      [SoapElement(ElementName="LotDtaHoraConsulta" )]
      [XmlElement(ElementName="LotDtaHoraConsulta" , IsNullable=true )]
      public string gxTpr_Lotdtahoraconsulta_Nullable
      {
         get {
            // DateTime.MinValue means no timestamp, so it reads back as null. Any other value is
            // formatted through GxDatetimeString.
            if ( gxTv_SdtSDT_Lote_Manutencao_Lote_Lotdtahoraconsulta == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_Lote_Manutencao_Lote_Lotdtahoraconsulta).value ;
         }
         set {
            // Parses with DateTimeUtil.CToT2 and writes the field directly, so this path never
            // calls SetDirty, unlike gxTpr_Lotdtahoraconsulta.
            gxTv_SdtSDT_Lote_Manutencao_Lote_Lotdtahoraconsulta = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Code should use this typed property. It is hidden from XML and SOAP because the _Nullable
      /// string above carries the same field.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Lotdtahoraconsulta
      {
         get {
            return gxTv_SdtSDT_Lote_Manutencao_Lote_Lotdtahoraconsulta ;
         }
         set {
            gxTv_SdtSDT_Lote_Manutencao_Lote_Lotdtahoraconsulta = value;
            SetDirty("Lotdtahoraconsulta");
         }
      }

      [SoapElement(ElementName="LotDtaHoraCriacao" )]
      [XmlElement(ElementName="LotDtaHoraCriacao" , IsNullable=true )]
      public string gxTpr_Lotdtahoracriacao_Nullable
      {
         get {
            // Follows the same rule as the consultation timestamp: DateTime.MinValue reads as
            // null, and any other value is formatted.
            if ( gxTv_SdtSDT_Lote_Manutencao_Lote_Lotdtahoracriacao == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_Lote_Manutencao_Lote_Lotdtahoracriacao).value ;
         }
         set {
            // Like the consultation setter, this writes the field directly without calling
            // SetDirty.
            gxTv_SdtSDT_Lote_Manutencao_Lote_Lotdtahoracriacao = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Lotdtahoracriacao
      {
         get {
            return gxTv_SdtSDT_Lote_Manutencao_Lote_Lotdtahoracriacao ;
         }
         set {
            gxTv_SdtSDT_Lote_Manutencao_Lote_Lotdtahoracriacao = value;
            SetDirty("Lotdtahoracriacao");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets both timestamps to DateTime.MinValue, so the _Nullable getters return null until a
      /// real time is assigned.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Lote_Manutencao_Lote_Lottoken = "";
         gxTv_SdtSDT_Lote_Manutencao_Lote_Lotdtahoraconsulta = DateTime.MinValue;
         gxTv_SdtSDT_Lote_Manutencao_Lote_Lotdtahoracriacao = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// This static table is shared by all instances and stays empty.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDT_Lote_Manutencao_Lote_Lotcodigo ;
      protected long gxTv_SdtSDT_Lote_Manutencao_Lote_Lotidrespuesta ;
      protected long gxTv_SdtSDT_Lote_Manutencao_Lote_Lotidreceptor ;
      protected short gxTv_SdtSDT_Lote_Manutencao_Lote_Lotsituacao ;
      protected string gxTv_SdtSDT_Lote_Manutencao_Lote_Lottoken ;
      protected DateTime gxTv_SdtSDT_Lote_Manutencao_Lote_Lotdtahoraconsulta ;
      protected DateTime gxTv_SdtSDT_Lote_Manutencao_Lote_Lotdtahoracriacao ;
      #endregion
   }
}
