/*
 * Holds one batch entry: a company code (EmpCodigo), a receiver ID, a batch code (LotCodigo), an
 * attempt count (QtdIntentos) and a token. The three codes are longs and the count is a short.
 * None of these is assigned by either constructor, so each starts at 0. Only Token is set, to an
 * empty string. Each setter stores its value and calls SetDirty. ToJSON emits all five values in
 * name order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT_Consulta_CFE_DGI_LotesItem")]
   [XmlType(TypeName="SDT_Consulta_CFE_DGI_LotesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem : GxUserType
   {
      /// <summary>
      /// Sets only Token and leaves context unassigned. The numeric fields start at 0.
      /// </summary>
      public SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem_Token = "";
      }

      /// <summary>
      /// Stores the context and then runs initialize, which also touches only Token.
      /// </summary>
      public SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The mapper is created empty on first use and nothing here adds keys, so the lookup returns
      /// null for every key.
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
      /// includeState is ignored. All five values are always written, so an entry with no attempts
      /// shows QtdIntentos as 0 rather than omitting it.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("IDReceptor", gxTpr_Idreceptor, false);
         AddObjectProperty("LotCodigo", gxTpr_Lotcodigo, false);
         AddObjectProperty("QtdIntentos", gxTpr_Qtdintentos, false);
         AddObjectProperty("Token", gxTpr_Token, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// EmpCodigo, Idreceptor and Lotcodigo are each 64-bit, so codes beyond the int range are
      /// kept intact.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="IDReceptor" )]
      [XmlElement(ElementName="IDReceptor"  )]
      public long gxTpr_Idreceptor
      {
         get {
            return gxTv_SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem_Idreceptor ;
         }
         set {
            gxTv_SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem_Idreceptor = value;
            SetDirty("Idreceptor");
         }
      }

      [SoapElement(ElementName="LotCodigo" )]
      [XmlElement(ElementName="LotCodigo"  )]
      public long gxTpr_Lotcodigo
      {
         get {
            return gxTv_SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem_Lotcodigo ;
         }
         set {
            gxTv_SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem_Lotcodigo = value;
            SetDirty("Lotcodigo");
         }
      }

      /// <summary>
      /// QtdIntentos is a short, holding -32768 to 32767. No setter here increments it or checks
      /// its sign, so callers own its range.
      /// </summary>
      [SoapElement(ElementName="QtdIntentos" )]
      [XmlElement(ElementName="QtdIntentos"  )]
      public short gxTpr_Qtdintentos
      {
         get {
            return gxTv_SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem_Qtdintentos ;
         }
         set {
            gxTv_SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem_Qtdintentos = value;
            SetDirty("Qtdintentos");
         }
      }

      [SoapElement(ElementName="Token" )]
      [XmlElement(ElementName="Token"  )]
      public string gxTpr_Token
      {
         get {
            return gxTv_SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem_Token ;
         }
         set {
            gxTv_SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem_Token = value;
            // The dirty name "Token" matches the JSON and XML names exactly, unlike the
            // lower-cased names used for the numeric fields.
            SetDirty("Token");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resetting Token alone means a reused object keeps its previous codes and attempt count.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem_Token = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The lookup table is static and shared across every instance.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem_Empcodigo ;
      protected long gxTv_SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem_Idreceptor ;
      protected long gxTv_SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem_Lotcodigo ;
      protected short gxTv_SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem_Qtdintentos ;
      protected string gxTv_SdtSDT_Consulta_CFE_DGI_Lotes_SDT_Consulta_CFE_DGI_LotesItem_Token ;
      #endregion
   }
}
