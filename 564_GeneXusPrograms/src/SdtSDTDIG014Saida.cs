/*
 * Result holder with a short code, a text description, and a collection of
 * SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem entries. ToJSON always writes the two message
 * fields, but writes the collection only once it exists. Reading gxTpr_Sdtdigmeiospagamento
 * creates an empty collection on demand, so callers can add items without checking for null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG014Saida")]
   [XmlType(TypeName="SDTDIG014Saida" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG014Saida : GxUserType
   {
      /// <summary>
      /// Sets MsgDsc to empty, so the description is not null before deserialization fills it.
      /// </summary>
      public SdtSDTDIG014Saida( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG014Saida_Msgdsc = "";
      }

      public SdtSDTDIG014Saida( IGxContext context )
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
         // MsgCod goes out as 0 when never set, because short defaults to 0.
         AddObjectProperty("MsgCod", gxTpr_Msgcod, false);
         AddObjectProperty("MsgDsc", gxTpr_Msgdsc, false);
         // Tests the field, so a collection that was never touched is left out rather than being
         // created only to be written as empty.
         if ( gxTv_SdtSDTDIG014Saida_Sdtdigmeiospagamento != null )
         {
            AddObjectProperty("SDTDIGMeiosPagamento", gxTv_SdtSDTDIG014Saida_Sdtdigmeiospagamento, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="MsgCod" )]
      [XmlElement(ElementName="MsgCod"  )]
      public short gxTpr_Msgcod
      {
         get {
            return gxTv_SdtSDTDIG014Saida_Msgcod ;
         }
         set {
            gxTv_SdtSDTDIG014Saida_Msgcod = value;
            SetDirty("Msgcod");
         }
      }

      [SoapElement(ElementName="MsgDsc" )]
      [XmlElement(ElementName="MsgDsc"  )]
      public string gxTpr_Msgdsc
      {
         get {
            return gxTv_SdtSDTDIG014Saida_Msgdsc ;
         }
         set {
            gxTv_SdtSDTDIG014Saida_Msgdsc = value;
            SetDirty("Msgdsc");
         }
      }

      /// <summary>
      /// XmlArray writes a wrapper element, SDTDIGMeiosPagamento, with one SDTDIGMeiosPagamentoItem
      /// child per entry. IsNullable=false means null entries are not written as nil elements.
      /// </summary>
      [SoapElement(ElementName="SDTDIGMeiosPagamento" )]
      [XmlArray(ElementName="SDTDIGMeiosPagamento"  )]
      [XmlArrayItemAttribute(ElementName="SDTDIGMeiosPagamentoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem> gxTpr_Sdtdigmeiospagamento
      {
         get {
            if ( gxTv_SdtSDTDIG014Saida_Sdtdigmeiospagamento == null )
            {
               // The new collection receives the context and the same item element name that the
               // XmlArrayItem attribute above declares.
               gxTv_SdtSDTDIG014Saida_Sdtdigmeiospagamento = new GXBaseCollection<SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem>( context, "SDTDIGMeiosPagamentoItem", "");
            }
            return gxTv_SdtSDTDIG014Saida_Sdtdigmeiospagamento ;
         }
         set {
            gxTv_SdtSDTDIG014Saida_Sdtdigmeiospagamento = value;
            SetDirty("Sdtdigmeiospagamento");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the description is reset. MsgCod and the collection keep whatever values they hold.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG014Saida_Msgdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTDIG014Saida_Msgcod ;
      protected string gxTv_SdtSDTDIG014Saida_Msgdsc ;
      protected GXBaseCollection<SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem> gxTv_SdtSDTDIG014Saida_Sdtdigmeiospagamento=null ;
      #endregion
   }
}
