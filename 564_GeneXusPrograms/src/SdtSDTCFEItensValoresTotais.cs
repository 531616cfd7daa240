/*
 * Holds the totals side of a CFE. It has a cancellation text, gross-amount, origin and type codes,
 * a decimal total, two lists (DescAdi and Itens) and a nested Valida object. The lists and the
 * nested object are built on first read with this instance's context. ToJSON writes each of them
 * only when its field is not null, so a JSON key appears once anything has read or assigned that
 * member. Only the cancellation text is reset by initialize; the numbers start at zero, and
 * members already built survive a reset.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCFEItensValoresTotais")]
   [XmlType(TypeName="SDTCFEItensValoresTotais" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFEItensValoresTotais : GxUserType
   {
      /// <summary>
      /// Serializer form: sets the cancellation text only, leaving context unassigned for the
      /// members that are built later.
      /// </summary>
      public SdtSDTCFEItensValoresTotais( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFEItensValoresTotais_Cfeanulacao = "";
      }

      /// <summary>
      /// Context is stored first, because the lazy getters build the lists and Valida with it.
      /// </summary>
      public SdtSDTCFEItensValoresTotais( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created once and shared across instances, and it is never filled here,
      /// so the answer is null for any name.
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
      /// The scalars always appear, in this order, and the three composite members follow only when
      /// created. For example, a new instance whose gxTpr_Itens was read once gives six keys: five
      /// scalars plus an empty Itens.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEAnulacao", gxTpr_Cfeanulacao, false);
         AddObjectProperty("CFEMntBruto", gxTpr_Cfemntbruto, false);
         AddObjectProperty("CFEOrigem", gxTpr_Cfeorigem, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("CFETotIVAOutra", gxTpr_Cfetotivaoutra, false);
         if ( gxTv_SdtSDTCFEItensValoresTotais_Descadi != null )
         {
            AddObjectProperty("DescAdi", gxTv_SdtSDTCFEItensValoresTotais_Descadi, false);
         }
         if ( gxTv_SdtSDTCFEItensValoresTotais_Itens != null )
         {
            AddObjectProperty("Itens", gxTv_SdtSDTCFEItensValoresTotais_Itens, false);
         }
         if ( gxTv_SdtSDTCFEItensValoresTotais_Valida != null )
         {
            AddObjectProperty("Valida", gxTv_SdtSDTCFEItensValoresTotais_Valida, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEAnulacao" )]
      [XmlElement(ElementName="CFEAnulacao"  )]
      public string gxTpr_Cfeanulacao
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Cfeanulacao ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Cfeanulacao = value;
            SetDirty("Cfeanulacao");
         }
      }

      /// <summary>
      /// Stored as a short, so only whole values from -32768 to 32767 fit.
      /// </summary>
      [SoapElement(ElementName="CFEMntBruto" )]
      [XmlElement(ElementName="CFEMntBruto"  )]
      public short gxTpr_Cfemntbruto
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Cfemntbruto ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Cfemntbruto = value;
            SetDirty("Cfemntbruto");
         }
      }

      [SoapElement(ElementName="CFEOrigem" )]
      [XmlElement(ElementName="CFEOrigem"  )]
      public short gxTpr_Cfeorigem
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Cfeorigem ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Cfeorigem = value;
            SetDirty("Cfeorigem");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Cfetipo ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// The total is held as a decimal, so amounts keep exact decimal digits.
      /// </summary>
      [SoapElement(ElementName="CFETotIVAOutra" )]
      [XmlElement(ElementName="CFETotIVAOutra"  )]
      public decimal gxTpr_Cfetotivaoutra
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Cfetotivaoutra ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Cfetotivaoutra = value;
            SetDirty("Cfetotivaoutra");
         }
      }

      /// <summary>
      /// In XML, DescAdi is a wrapper element holding one DescAdiItem element per entry, and the
      /// items are declared not nullable.
      /// </summary>
      [SoapElement(ElementName="DescAdi" )]
      [XmlArray(ElementName="DescAdi"  )]
      [XmlArrayItemAttribute(ElementName="DescAdiItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFEItensValoresTotais_DescAdiItem> gxTpr_Descadi
      {
         // The first read creates an empty collection named SDTCFEItensValoresTotais.DescAdiItem
         // and keeps it, so callers can add entries without assigning a list.
         get {
            if ( gxTv_SdtSDTCFEItensValoresTotais_Descadi == null )
            {
               gxTv_SdtSDTCFEItensValoresTotais_Descadi = new GXBaseCollection<SdtSDTCFEItensValoresTotais_DescAdiItem>( context, "SDTCFEItensValoresTotais.DescAdiItem", "");
            }
            return gxTv_SdtSDTCFEItensValoresTotais_Descadi ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Descadi = value;
            SetDirty("Descadi");
         }
      }

      /// <summary>
      /// In XML, Itens wraps one ItensItem element per entry.
      /// </summary>
      [SoapElement(ElementName="Itens" )]
      [XmlArray(ElementName="Itens"  )]
      [XmlArrayItemAttribute(ElementName="ItensItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFEItensValoresTotais_ItensItem> gxTpr_Itens
      {
         // Built on the same first-read pattern as DescAdi, and named after its item type.
         get {
            if ( gxTv_SdtSDTCFEItensValoresTotais_Itens == null )
            {
               gxTv_SdtSDTCFEItensValoresTotais_Itens = new GXBaseCollection<SdtSDTCFEItensValoresTotais_ItensItem>( context, "SDTCFEItensValoresTotais.ItensItem", "");
            }
            return gxTv_SdtSDTCFEItensValoresTotais_Itens ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Itens = value;
            SetDirty("Itens");
         }
      }

      [SoapElement(ElementName="Valida" )]
      [XmlElement(ElementName="Valida"  )]
      public SdtSDTCFEItensValoresTotais_Valida gxTpr_Valida
      {
         // Builds the nested Valida object with the context field on first access. An object that
         // was built but never written to still counts as present for ToJSON.
         get {
            if ( gxTv_SdtSDTCFEItensValoresTotais_Valida == null )
            {
               gxTv_SdtSDTCFEItensValoresTotais_Valida = new SdtSDTCFEItensValoresTotais_Valida(context);
            }
            return gxTv_SdtSDTCFEItensValoresTotais_Valida ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida = value;
            SetDirty("Valida");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the cancellation text; the numeric fields and any built lists or Valida keep
      /// their values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFEItensValoresTotais_Cfeanulacao = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTCFEItensValoresTotais_Cfeanulacao ;
      protected short gxTv_SdtSDTCFEItensValoresTotais_Cfemntbruto ;
      protected short gxTv_SdtSDTCFEItensValoresTotais_Cfeorigem ;
      protected short gxTv_SdtSDTCFEItensValoresTotais_Cfetipo ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_Cfetotivaoutra ;
      /// <summary>
      /// Null until first read or assignment. ToJSON checks this field directly rather than the
      /// getter, so writing JSON never forces creation.
      /// </summary>
      protected GXBaseCollection<SdtSDTCFEItensValoresTotais_DescAdiItem> gxTv_SdtSDTCFEItensValoresTotais_Descadi=null ;
      protected GXBaseCollection<SdtSDTCFEItensValoresTotais_ItensItem> gxTv_SdtSDTCFEItensValoresTotais_Itens=null ;
      protected SdtSDTCFEItensValoresTotais_Valida gxTv_SdtSDTCFEItensValoresTotais_Valida=null ;
      #endregion
   }
}
