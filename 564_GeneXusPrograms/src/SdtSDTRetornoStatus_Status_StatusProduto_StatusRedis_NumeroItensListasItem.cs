/*
 * Holds one entry of the per-list item count: a list name (lista) and a long count (NumeroItens).
 * It serializes to XML under the attribute names and to JSON through ToJSON, which always writes
 * both fields. Setters mark each field dirty on the GxUserType base.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRetornoStatus.Status.StatusProduto.StatusRedis.NumeroItensListasItem")]
   [XmlType(TypeName="SDTRetornoStatus.Status.StatusProduto.StatusRedis.NumeroItensListasItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_NumeroItensListasItem : GxUserType
   {
      /// <summary>
      /// Used by the XML serializer. It sets lista to "" so a missing element does not leave null,
      /// and it does not assign context.
      /// </summary>
      public SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_NumeroItensListasItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_NumeroItensListasItem_Lista = "";
      }

      /// <summary>
      /// Stores the context, then initialize sets lista to "".
      /// </summary>
      public SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_NumeroItensListasItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Shared static table that starts empty and is never filled in this class, so every lookup
      /// returns null.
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
      /// Both fields are written unconditionally and includeState is ignored. A default entry
      /// produces lista "" and NumeroItens 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("lista", gxTpr_Lista, false);
         AddObjectProperty("NumeroItens", gxTpr_Numeroitens, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="lista" )]
      [XmlElement(ElementName="lista"  )]
      public string gxTpr_Lista
      {
         get {
            return gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_NumeroItensListasItem_Lista ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_NumeroItensListasItem_Lista = value;
            SetDirty("Lista");
         }
      }

      /// <summary>
      /// A long is used, so counts above the int range are kept without overflow.
      /// </summary>
      [SoapElement(ElementName="NumeroItens" )]
      [XmlElement(ElementName="NumeroItens"  )]
      public long gxTpr_Numeroitens
      {
         get {
            return gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_NumeroItensListasItem_Numeroitens ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_NumeroItensListasItem_Numeroitens = value;
            SetDirty("Numeroitens");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only lista is reset. NumeroItens keeps its current value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_NumeroItensListasItem_Lista = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Private static, so it is shared by every instance of this entry type.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_NumeroItensListasItem_Lista ;
      protected long gxTv_SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis_NumeroItensListasItem_Numeroitens ;
      #endregion
   }
}
