/*
 * Carries an acceptance payload made of a CFEEmpRuc string, a long IDReceptor and a list of
 * ACKCFE_Det detail items. The getter creates the list lazily with the instance context and item
 * type name. ToJSON writes the list only when it is already set, while the two scalar fields are
 * always written, even as "" or 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAceitacao.CFE")]
   [XmlType(TypeName="SDTAceitacao.CFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAceitacao_CFE : GxUserType
   {
      public SdtSDTAceitacao_CFE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTAceitacao_CFE_Cfeempruc = "";
      }

      public SdtSDTAceitacao_CFE( IGxContext context )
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
         if ( gxTv_SdtSDTAceitacao_CFE_Ackcfe_det != null )
         {
            AddObjectProperty("ACKCFE_Det", gxTv_SdtSDTAceitacao_CFE_Ackcfe_det, false);
         }
         AddObjectProperty("CFEEmpRuc", gxTpr_Cfeempruc, false);
         AddObjectProperty("IDReceptor", gxTpr_Idreceptor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// In XML the list becomes an ACKCFE_Det element with one DetItem child per entry.
      /// </summary>
      [SoapElement(ElementName="ACKCFE_Det" )]
      [XmlArray(ElementName="ACKCFE_Det"  )]
      [XmlArrayItemAttribute(ElementName="DetItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTAceitacao_CFE_ACKCFE_DetItem> gxTpr_Ackcfe_det
      {
         get {
            // The first read builds an empty collection, so from then on ToJSON includes
            // ACKCFE_Det even when it has no entries.
            if ( gxTv_SdtSDTAceitacao_CFE_Ackcfe_det == null )
            {
               gxTv_SdtSDTAceitacao_CFE_Ackcfe_det = new GXBaseCollection<SdtSDTAceitacao_CFE_ACKCFE_DetItem>( context, "SDTAceitacao.CFE.ACKCFE.DetItem", "");
            }
            return gxTv_SdtSDTAceitacao_CFE_Ackcfe_det ;
         }
         set {
            gxTv_SdtSDTAceitacao_CFE_Ackcfe_det = value;
            SetDirty("Ackcfe_det");
         }
      }

      [SoapElement(ElementName="CFEEmpRuc" )]
      [XmlElement(ElementName="CFEEmpRuc"  )]
      public string gxTpr_Cfeempruc
      {
         get {
            return gxTv_SdtSDTAceitacao_CFE_Cfeempruc ;
         }
         set {
            gxTv_SdtSDTAceitacao_CFE_Cfeempruc = value;
            SetDirty("Cfeempruc");
         }
      }

      [SoapElement(ElementName="IDReceptor" )]
      [XmlElement(ElementName="IDReceptor"  )]
      public long gxTpr_Idreceptor
      {
         // IDReceptor is a long that defaults to 0, and ToJSON writes that 0 when it was never
         // set.
         get {
            return gxTv_SdtSDTAceitacao_CFE_Idreceptor ;
         }
         set {
            gxTv_SdtSDTAceitacao_CFE_Idreceptor = value;
            SetDirty("Idreceptor");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the string needs a default here; the long starts at 0 and the list stays null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAceitacao_CFE_Cfeempruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTAceitacao_CFE_ACKCFE_DetItem> gxTv_SdtSDTAceitacao_CFE_Ackcfe_det=null ;
      protected string gxTv_SdtSDTAceitacao_CFE_Cfeempruc ;
      protected long gxTv_SdtSDTAceitacao_CFE_Idreceptor ;
      #endregion
   }
}
