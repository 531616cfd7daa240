/*
 * Holds an email image as a single Link string for the GeneXus runtime to carry through XML, SOAP
 * and JSON. Both constructors leave the link as an empty string. Setting it through gxTpr_Link
 * also calls SetDirty("Link"), and ToJSON writes it under the key "Link".
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDadosEmail.SDTDadosEmailItem.Imagem")]
   [XmlType(TypeName="SDTDadosEmail.SDTDadosEmailItem.Imagem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosEmail_SDTDadosEmailItem_Imagem : GxUserType
   {
      public SdtSDTDadosEmail_SDTDadosEmailItem_Imagem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Imagem_Link = "";
      }

      public SdtSDTDadosEmail_SDTDadosEmailItem_Imagem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks the key up in a static table shared by all instances of this type. The table is
      /// created empty on the first call and nothing here fills it, so the result is null for every
      /// key.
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
         AddObjectProperty("Link", gxTpr_Link, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Link" )]
      [XmlElement(ElementName="Link"  )]
      public string gxTpr_Link
      {
         get {
            return gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Imagem_Link ;
         }
         set {
            gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Imagem_Link = value;
            SetDirty("Link");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Imagem_Link = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Imagem_Link ;
      #endregion
   }
}
