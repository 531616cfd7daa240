/*
 * Holds one row of an email table, as an item of the Tabela type's Linhas list, with a content
 * string, a boolean Islink and a link string. The two strings start empty in both constructors.
 * Islink starts false, the bool default, because neither the constructors nor initialize set it.
 * Each setter stores its value and then calls SetDirty with the property name. ToJSON writes all
 * three fields in that order, and it writes Link whatever value Islink holds.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and type names match the item type string that the Tabela getter passes when it
   /// builds its Linhas collection.
   /// </summary>
   [XmlRoot(ElementName="SDTDadosEmail.SDTDadosEmailItem.Tabela.LinhasItem")]
   [XmlType(TypeName="SDTDadosEmail.SDTDadosEmailItem.Tabela.LinhasItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem : GxUserType
   {
      public SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem_Conteudolinha = "";
         gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem_Link = "";
      }

      public SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared by every row and starts empty; nothing here fills it, so any
      /// key yields null.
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
         AddObjectProperty("Conteudolinha", gxTpr_Conteudolinha, false);
         AddObjectProperty("Islink", gxTpr_Islink, false);
         AddObjectProperty("Link", gxTpr_Link, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Conteudolinha" )]
      [XmlElement(ElementName="Conteudolinha"  )]
      public string gxTpr_Conteudolinha
      {
         get {
            return gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem_Conteudolinha ;
         }
         set {
            gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem_Conteudolinha = value;
            SetDirty("Conteudolinha");
         }
      }

      /// <summary>
      /// Named Islink in XML, SOAP and JSON alike, and given the same name for SetDirty.
      /// </summary>
      [SoapElement(ElementName="Islink" )]
      [XmlElement(ElementName="Islink"  )]
      public bool gxTpr_Islink
      {
         get {
            return gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem_Islink ;
         }
         set {
            gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem_Islink = value;
            SetDirty("Islink");
         }
      }

      [SoapElement(ElementName="Link" )]
      [XmlElement(ElementName="Link"  )]
      public string gxTpr_Link
      {
         get {
            return gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem_Link ;
         }
         set {
            gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem_Link = value;
            SetDirty("Link");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the two strings; Islink keeps whatever value it already holds, which for a new
      /// object is false.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem_Conteudolinha = "";
         gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem_Link = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem_Conteudolinha ;
      protected bool gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem_Islink ;
      protected string gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem_Link ;
      #endregion
   }
}
