/*
 * Pairs a collection of SdtSDTDIG007Entrada_Dados_CFERefMotivoCollectionItem entries with one
 * nested SdtSDTDig001Saida object. Both members start null and are created on first read, the
 * collection with this instance's context and an item type name. ToJSON writes each one only if it
 * already exists, and initialize adds nothing.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG007Entrada.Dados")]
   [XmlType(TypeName="SDTDIG007Entrada.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG007Entrada_Dados : GxUserType
   {
      public SdtSDTDIG007Entrada_Dados( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDIG007Entrada_Dados( IGxContext context )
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
         // A collection that has been created but is still empty passes this check and is written;
         // only a collection never read or set is left out.
         if ( gxTv_SdtSDTDIG007Entrada_Dados_Cferefmotivocollection != null )
         {
            AddObjectProperty("CFERefMotivoCollection", gxTv_SdtSDTDIG007Entrada_Dados_Cferefmotivocollection, false);
         }
         if ( gxTv_SdtSDTDIG007Entrada_Dados_Sdtdig001saida != null )
         {
            AddObjectProperty("SDTDig001Saida", gxTv_SdtSDTDIG007Entrada_Dados_Sdtdig001saida, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Under XmlArray the collection becomes one CFERefMotivoCollection element that wraps a
      /// CFERefMotivoCollectionItem element per entry; with IsNullable false, a null entry gets no
      /// element at all.
      /// </summary>
      [SoapElement(ElementName="CFERefMotivoCollection" )]
      [XmlArray(ElementName="CFERefMotivoCollection"  )]
      [XmlArrayItemAttribute(ElementName="CFERefMotivoCollectionItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG007Entrada_Dados_CFERefMotivoCollectionItem> gxTpr_Cferefmotivocollection
      {
         get {
            if ( gxTv_SdtSDTDIG007Entrada_Dados_Cferefmotivocollection == null )
            {
               // The name passed here matches the XmlType of the item class,
               // SDTDIG007Entrada.Dados.CFERefMotivoCollectionItem, so keep the two in step when
               // either one is renamed.
               gxTv_SdtSDTDIG007Entrada_Dados_Cferefmotivocollection = new GXBaseCollection<SdtSDTDIG007Entrada_Dados_CFERefMotivoCollectionItem>( context, "SDTDIG007Entrada.Dados.CFERefMotivoCollectionItem", "");
            }
            return gxTv_SdtSDTDIG007Entrada_Dados_Cferefmotivocollection ;
         }
         // Setting the property replaces the whole list reference; entries that were added to the
         // old list are not carried over.
         set {
            gxTv_SdtSDTDIG007Entrada_Dados_Cferefmotivocollection = value;
            SetDirty("Cferefmotivocollection");
         }
      }

      /// <summary>
      /// Spelled SDTDig001Saida here as well, the same spelling SdtSDTDIG006Entrada_Dados uses.
      /// </summary>
      [SoapElement(ElementName="SDTDig001Saida" )]
      [XmlElement(ElementName="SDTDig001Saida"  )]
      public SdtSDTDig001Saida gxTpr_Sdtdig001saida
      {
         get {
            if ( gxTv_SdtSDTDIG007Entrada_Dados_Sdtdig001saida == null )
            {
               gxTv_SdtSDTDIG007Entrada_Dados_Sdtdig001saida = new SdtSDTDig001Saida(context);
            }
            return gxTv_SdtSDTDIG007Entrada_Dados_Sdtdig001saida ;
         }
         set {
            gxTv_SdtSDTDIG007Entrada_Dados_Sdtdig001saida = value;
            SetDirty("Sdtdig001saida");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTDIG007Entrada_Dados_CFERefMotivoCollectionItem> gxTv_SdtSDTDIG007Entrada_Dados_Cferefmotivocollection=null ;
      protected SdtSDTDig001Saida gxTv_SdtSDTDIG007Entrada_Dados_Sdtdig001saida=null ;
      #endregion
   }
}
