/*
 * Holds an email table as two lists, Colunas and Linhas, typed as GXBaseCollection of the
 * ColunasItem and LinhasItem types. A list is created only when it is first read through
 * gxTpr_Colunas or gxTpr_Linhas, so a fresh instance holds two null fields and initialize has
 * nothing to set. ToJSON checks the fields instead of the getters, so a list that was never read
 * or assigned is left out of the JSON output rather than written empty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDadosEmail.SDTDadosEmailItem.Tabela")]
   [XmlType(TypeName="SDTDadosEmail.SDTDadosEmailItem.Tabela" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosEmail_SDTDadosEmailItem_Tabela : GxUserType
   {
      public SdtSDTDadosEmail_SDTDadosEmailItem_Tabela( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDadosEmail_SDTDadosEmailItem_Tabela( IGxContext context )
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
         // Reading the field instead of gxTpr_Colunas keeps the getter from creating an empty
         // collection just to serialize it.
         if ( gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_Colunas != null )
         {
            AddObjectProperty("Colunas", gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_Colunas, false);
         }
         if ( gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_Linhas != null )
         {
            AddObjectProperty("Linhas", gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_Linhas, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// In XML this becomes a Colunas element that wraps one ColunasItem element per entry.
      /// IsNullable=false means XmlSerializer writes no xsi:nil element for a null entry.
      /// </summary>
      [SoapElement(ElementName="Colunas" )]
      [XmlArray(ElementName="Colunas"  )]
      [XmlArrayItemAttribute(ElementName="ColunasItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem> gxTpr_Colunas
      {
         get {
            if ( gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_Colunas == null )
            {
               // The list is built on first read with the current context and the item's qualified
               // type name, which is the same string as that class's XmlType.
               gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_Colunas = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem>( context, "SDTDadosEmail.SDTDadosEmailItem.Tabela.ColunasItem", "");
            }
            return gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_Colunas ;
         }
         set {
            // Null is accepted here; the next read then builds a new, empty collection in its
            // place.
            gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_Colunas = value;
            SetDirty("Colunas");
         }
      }

      [SoapElement(ElementName="Linhas" )]
      [XmlArray(ElementName="Linhas"  )]
      [XmlArrayItemAttribute(ElementName="LinhasItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem> gxTpr_Linhas
      {
         get {
            if ( gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_Linhas == null )
            {
               gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_Linhas = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem>( context, "SDTDadosEmail.SDTDadosEmailItem.Tabela.LinhasItem", "");
            }
            return gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_Linhas ;
         }
         set {
            gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_Linhas = value;
            SetDirty("Linhas");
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
      protected GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem> gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_Colunas=null ;
      protected GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem> gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_Linhas=null ;
      #endregion
   }
}
