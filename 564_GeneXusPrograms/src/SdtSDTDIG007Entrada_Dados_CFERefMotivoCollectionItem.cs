/*
 * Carries one string, CFERefMotivo, as an entry of the collection held by
 * SdtSDTDIG007Entrada_Dados. The value starts as empty text under either constructor, and ToJSON
 * always writes it, so an untouched entry sends CFERefMotivo as an empty string.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG007Entrada.Dados.CFERefMotivoCollectionItem")]
   [XmlType(TypeName="SDTDIG007Entrada.Dados.CFERefMotivoCollectionItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG007Entrada_Dados_CFERefMotivoCollectionItem : GxUserType
   {
      /// <summary>
      /// Sets the string directly instead of calling initialize, so this default and the one in
      /// initialize have to be changed together.
      /// </summary>
      public SdtSDTDIG007Entrada_Dados_CFERefMotivoCollectionItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG007Entrada_Dados_CFERefMotivoCollectionItem_Cferefmotivo = "";
      }

      public SdtSDTDIG007Entrada_Dados_CFERefMotivoCollectionItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is never filled, so JsonMap returns null for every key.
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
         AddObjectProperty("CFERefMotivo", gxTpr_Cferefmotivo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFERefMotivo" )]
      [XmlElement(ElementName="CFERefMotivo"  )]
      public string gxTpr_Cferefmotivo
      {
         get {
            return gxTv_SdtSDTDIG007Entrada_Dados_CFERefMotivoCollectionItem_Cferefmotivo ;
         }
         set {
            // Null is stored as given, after which ToJSON passes null to AddObjectProperty instead
            // of empty text; SetDirty runs on every assignment, even when the value does not
            // change.
            gxTv_SdtSDTDIG007Entrada_Dados_CFERefMotivoCollectionItem_Cferefmotivo = value;
            SetDirty("Cferefmotivo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDIG007Entrada_Dados_CFERefMotivoCollectionItem_Cferefmotivo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDIG007Entrada_Dados_CFERefMotivoCollectionItem_Cferefmotivo ;
      #endregion
   }
}
