/*
 * Holds one column heading of an email table, a single string named Nomecoluna, as an item of the
 * Tabela type's Colunas list. Both constructors leave it empty rather than null. Setting it
 * through gxTpr_Nomecoluna stores the value and passes "Nomecoluna" to SetDirty, while ToJSON and
 * the XML element use the mixed-case "NomeColuna".
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and type names match the type-name string that the Tabela getter passes when it
   /// builds its Colunas collection.
   /// </summary>
   [XmlRoot(ElementName="SDTDadosEmail.SDTDadosEmailItem.Tabela.ColunasItem")]
   [XmlType(TypeName="SDTDadosEmail.SDTDadosEmailItem.Tabela.ColunasItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem : GxUserType
   {
      public SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem_Nomecoluna = "";
      }

      public SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper table starts empty and nothing here fills it, so every key maps to null.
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
         AddObjectProperty("NomeColuna", gxTpr_Nomecoluna, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="NomeColuna" )]
      [XmlElement(ElementName="NomeColuna"  )]
      public string gxTpr_Nomecoluna
      {
         get {
            return gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem_Nomecoluna ;
         }
         set {
            gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem_Nomecoluna = value;
            SetDirty("Nomecoluna");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem_Nomecoluna = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem_Nomecoluna ;
      #endregion
   }
}
