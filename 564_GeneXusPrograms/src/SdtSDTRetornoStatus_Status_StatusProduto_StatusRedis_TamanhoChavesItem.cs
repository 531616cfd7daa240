/*
 * Holds one entry of the per-key size list: a key name (Chave) and a long size (Tamanho). Both
 * fields are written to JSON on every ToJSON call, and the attributes keep the same element names
 * in XML. Each setter marks its field dirty on the GxUserType base.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRetornoStatus.Status.StatusProduto.StatusRedis.TamanhoChavesItem")]
   [XmlType(TypeName="SDTRetornoStatus.Status.StatusProduto.StatusRedis.TamanhoChavesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_TamanhoChavesItem : GxUserType
   {
      /// <summary>
      /// Used by the XML serializer. It gives Chave an empty string instead of null and leaves
      /// context unassigned.
      /// </summary>
      public SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_TamanhoChavesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_TamanhoChavesItem_Chave = "";
      }

      /// <summary>
      /// Stores the context before initialize so the object is bound to it from the start.
      /// </summary>
      public SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_TamanhoChavesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Shared static table created empty on the first call. No code here adds to it, so the
      /// result is null for any name.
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
      /// The includeState flag is not read. A new entry gives Chave "" and Tamanho 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Chave", gxTpr_Chave, false);
         AddObjectProperty("Tamanho", gxTpr_Tamanho, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Chave" )]
      [XmlElement(ElementName="Chave"  )]
      public string gxTpr_Chave
      {
         get {
            return gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_TamanhoChavesItem_Chave ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_TamanhoChavesItem_Chave = value;
            SetDirty("Chave");
         }
      }

      /// <summary>
      /// Stored as a long, so sizes beyond the int range are kept as they are.
      /// </summary>
      [SoapElement(ElementName="Tamanho" )]
      [XmlElement(ElementName="Tamanho"  )]
      public long gxTpr_Tamanho
      {
         get {
            return gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_TamanhoChavesItem_Tamanho ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_TamanhoChavesItem_Tamanho = value;
            SetDirty("Tamanho");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Clears only Chave. Tamanho is left as it is.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_TamanhoChavesItem_Chave = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_TamanhoChavesItem_Chave ;
      protected long gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_TamanhoChavesItem_Tamanho ;
      #endregion
   }
}
