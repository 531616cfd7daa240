/*
 * Result holder with a due date, a short payment-form code, a message code and text, and a
 * collection of SdtSDTDIG015Saida_CFEMeioPagItem entries. Scalars are exposed through gxTpr_
 * properties whose setters call SetDirty. The date is also exposed as a nullable string, so XML
 * can carry a missing date as nil. ToJSON writes the date as text, then the other scalars, and
 * places the collection between CFEFmaPagamento and MsgCod only when it has been created.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG015Saida")]
   [XmlType(TypeName="SDTDIG015Saida" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG015Saida : GxUserType
   {
      /// <summary>
      /// Only MsgDsc needs setting here, because the date already defaults to DateTime.MinValue,
      /// the same value initialize uses.
      /// </summary>
      public SdtSDTDIG015Saida( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG015Saida_Msgdsc = "";
      }

      public SdtSDTDIG015Saida( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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
         // DateTimeUtil.TToC2 turns the DateTime into text for JSON. This includes the MinValue
         // no-date case, which is still written.
         AddObjectProperty("CFEDtaVencimento", DateTimeUtil.TToC2( gxTpr_Cfedtavencimento), false);
         AddObjectProperty("CFEFmaPagamento", gxTpr_Cfefmapagamento, false);
         // Tests the field, so JSON output leaves the collection out instead of forcing an empty
         // one into existence.
         if ( gxTv_SdtSDTDIG015Saida_Cfemeiopag != null )
         {
            AddObjectProperty("CFEMeioPag", gxTv_SdtSDTDIG015Saida_Cfemeiopag, false);
         }
         AddObjectProperty("MsgCod", gxTpr_Msgcod, false);
         AddObjectProperty("MsgDsc", gxTpr_Msgdsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// String form of the due date for XML. MinValue reads back as null, which IsNullable=true
      /// turns into a nil element. The setter parses with DateTimeUtil.CToT2 and writes the field
      /// without calling SetDirty.
      /// </summary>
      [SoapElement(ElementName="CFEDtaVencimento" )]
      [XmlElement(ElementName="CFEDtaVencimento" , IsNullable=true )]
      public string gxTpr_Cfedtavencimento_Nullable
      {
         get {
            if ( gxTv_SdtSDTDIG015Saida_Cfedtavencimento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDIG015Saida_Cfedtavencimento).value ;
         }
         set {
            gxTv_SdtSDTDIG015Saida_Cfedtavencimento = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedtavencimento
      {
         get {
            return gxTv_SdtSDTDIG015Saida_Cfedtavencimento ;
         }
         set {
            gxTv_SdtSDTDIG015Saida_Cfedtavencimento = value;
            SetDirty("Cfedtavencimento");
         }
      }

      [SoapElement(ElementName="CFEFmaPagamento" )]
      [XmlElement(ElementName="CFEFmaPagamento"  )]
      public short gxTpr_Cfefmapagamento
      {
         get {
            return gxTv_SdtSDTDIG015Saida_Cfefmapagamento ;
         }
         set {
            gxTv_SdtSDTDIG015Saida_Cfefmapagamento = value;
            SetDirty("Cfefmapagamento");
         }
      }

      /// <summary>
      /// Serialized as a CFEMeioPag wrapper element with one CFEMeioPagItem child per entry. The
      /// getter creates an empty collection on first read, so callers can add items directly.
      /// </summary>
      [SoapElement(ElementName="CFEMeioPag" )]
      [XmlArray(ElementName="CFEMeioPag"  )]
      [XmlArrayItemAttribute(ElementName="CFEMeioPagItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG015Saida_CFEMeioPagItem> gxTpr_Cfemeiopag
      {
         get {
            if ( gxTv_SdtSDTDIG015Saida_Cfemeiopag == null )
            {
               // The collection is named with SDTDIG015Saida.CFEMeioPagItem, the XmlType name
               // declared by the item class. In XML, each item's element name is CFEMeioPagItem.
               gxTv_SdtSDTDIG015Saida_Cfemeiopag = new GXBaseCollection<SdtSDTDIG015Saida_CFEMeioPagItem>( context, "SDTDIG015Saida.CFEMeioPagItem", "");
            }
            return gxTv_SdtSDTDIG015Saida_Cfemeiopag ;
         }
         set {
            gxTv_SdtSDTDIG015Saida_Cfemeiopag = value;
            SetDirty("Cfemeiopag");
         }
      }

      [SoapElement(ElementName="MsgCod" )]
      [XmlElement(ElementName="MsgCod"  )]
      public short gxTpr_Msgcod
      {
         get {
            return gxTv_SdtSDTDIG015Saida_Msgcod ;
         }
         set {
            gxTv_SdtSDTDIG015Saida_Msgcod = value;
            SetDirty("Msgcod");
         }
      }

      [SoapElement(ElementName="MsgDsc" )]
      [XmlElement(ElementName="MsgDsc"  )]
      public string gxTpr_Msgdsc
      {
         get {
            return gxTv_SdtSDTDIG015Saida_Msgdsc ;
         }
         set {
            gxTv_SdtSDTDIG015Saida_Msgdsc = value;
            SetDirty("Msgdsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the date and the description. Both codes and the collection keep their current
      /// values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG015Saida_Cfedtavencimento = DateTime.MinValue;
         gxTv_SdtSDTDIG015Saida_Msgdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// MinValue here means no due date. The nullable string property maps it to null.
      /// </summary>
      protected DateTime gxTv_SdtSDTDIG015Saida_Cfedtavencimento ;
      protected short gxTv_SdtSDTDIG015Saida_Cfefmapagamento ;
      protected GXBaseCollection<SdtSDTDIG015Saida_CFEMeioPagItem> gxTv_SdtSDTDIG015Saida_Cfemeiopag=null ;
      protected short gxTv_SdtSDTDIG015Saida_Msgcod ;
      protected string gxTv_SdtSDTDIG015Saida_Msgdsc ;
      #endregion
   }
}
