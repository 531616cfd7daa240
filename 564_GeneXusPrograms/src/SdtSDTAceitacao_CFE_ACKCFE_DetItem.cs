/*
 * Holds one entry of the ACKCFE_Det list in SdtSDTAceitacao_CFE: scalar number, series and type
 * fields, a Statusretorno string and two nested lists, MotivosRechazoCF and ObsCFC. Both lists
 * follow the same lazy pattern. The getter builds an empty collection with the instance context on
 * first read, and ToJSON tests the backing field so that a list never read or assigned is omitted.
 * Scalars are always written, zeros and empty strings included.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAceitacao.CFE.ACKCFE.DetItem")]
   [XmlType(TypeName="SDTAceitacao.CFE.ACKCFE.DetItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAceitacao_CFE_ACKCFE_DetItem : GxUserType
   {
      /// <summary>
      /// Only the two strings are set. context stays null, so a list created by a getter on an
      /// instance built this way is given a null context.
      /// </summary>
      public SdtSDTAceitacao_CFE_ACKCFE_DetItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Cfeserie = "";
         gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Statusretorno = "";
      }

      public SdtSDTAceitacao_CFE_ACKCFE_DetItem( IGxContext context )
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

      /// <summary>
      /// The two list checks test the fields rather than the getters, so serializing does not
      /// create empty lists as a side effect.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         if ( gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Motivosrechazocf != null )
         {
            AddObjectProperty("MotivosRechazoCF", gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Motivosrechazocf, false);
         }
         if ( gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Obscfc != null )
         {
            AddObjectProperty("ObsCFC", gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Obscfc, false);
         }
         AddObjectProperty("Statusretorno", gxTpr_Statusretorno, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Cfenumero ;
         }
         set {
            gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Cfeserie ;
         }
         set {
            gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Cfetipo ;
         }
         set {
            gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// In XML this list becomes a MotivosRechazoCF element with one MotivosRechazoCFItem child
      /// per entry.
      /// </summary>
      [SoapElement(ElementName="MotivosRechazoCF" )]
      [XmlArray(ElementName="MotivosRechazoCF"  )]
      [XmlArrayItemAttribute(ElementName="MotivosRechazoCFItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTAceitacao_CFE_ACKCFE_DetItem_MotivosRechazoCFItem> gxTpr_Motivosrechazocf
      {
         get {
            if ( gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Motivosrechazocf == null )
            {
               // The type-name string passed here matches the XmlType name declared on the item
               // class.
               gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Motivosrechazocf = new GXBaseCollection<SdtSDTAceitacao_CFE_ACKCFE_DetItem_MotivosRechazoCFItem>( context, "SDTAceitacao.CFE.ACKCFE.DetItem.MotivosRechazoCFItem", "");
            }
            return gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Motivosrechazocf ;
         }
         set {
            // Assigning null clears the list, so ToJSON omits it until the getter is read again.
            gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Motivosrechazocf = value;
            SetDirty("Motivosrechazocf");
         }
      }

      [SoapElement(ElementName="ObsCFC" )]
      [XmlArray(ElementName="ObsCFC"  )]
      [XmlArrayItemAttribute(ElementName="ObsCFCItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem> gxTpr_Obscfc
      {
         get {
            if ( gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Obscfc == null )
            {
               // Same lazy creation as MotivosRechazoCF, tagged with the ObsCFCItem type name.
               gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Obscfc = new GXBaseCollection<SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem>( context, "SDTAceitacao.CFE.ACKCFE.DetItem.ObsCFCItem", "");
            }
            return gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Obscfc ;
         }
         set {
            gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Obscfc = value;
            SetDirty("Obscfc");
         }
      }

      /// <summary>
      /// This field uses the single spelling Statusretorno for XML, JSON and SetDirty alike, unlike
      /// fields such as CFESerie, whose SetDirty name is Cfeserie.
      /// </summary>
      [SoapElement(ElementName="Statusretorno" )]
      [XmlElement(ElementName="Statusretorno"  )]
      public string gxTpr_Statusretorno
      {
         get {
            return gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Statusretorno ;
         }
         set {
            gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Statusretorno = value;
            SetDirty("Statusretorno");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Leaves both list fields null and the numbers at 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Cfeserie = "";
         gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Statusretorno = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Cfenumero ;
      protected string gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Cfeserie ;
      protected short gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Cfetipo ;
      protected GXBaseCollection<SdtSDTAceitacao_CFE_ACKCFE_DetItem_MotivosRechazoCFItem> gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Motivosrechazocf=null ;
      protected GXBaseCollection<SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem> gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Obscfc=null ;
      protected string gxTv_SdtSDTAceitacao_CFE_ACKCFE_DetItem_Statusretorno ;
      #endregion
   }
}
