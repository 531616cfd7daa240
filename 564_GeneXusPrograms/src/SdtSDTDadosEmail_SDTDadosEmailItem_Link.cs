/*
 * Holds an email link entry as two strings, Link and Nome, with the same members and element names
 * as the button type, so both serialize alike under XML, SOAP and JSON. Both strings start empty,
 * not null: the parameterless constructor sets them directly, and the context constructor sets
 * them through initialize. Setters store the value and then call SetDirty, and ToJSON reads the
 * values through the getters.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDadosEmail.SDTDadosEmailItem.Link")]
   [XmlType(TypeName="SDTDadosEmail.SDTDadosEmailItem.Link" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosEmail_SDTDadosEmailItem_Link : GxUserType
   {
      public SdtSDTDadosEmail_SDTDadosEmailItem_Link( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Link_Link = "";
         gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Link_Nome = "";
      }

      public SdtSDTDadosEmail_SDTDadosEmailItem_Link( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is static and starts empty, and nothing here adds to it, so JsonMap returns null
      /// for any key.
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
         // Written as "NOme", the same spelling as the XML element, while the setter below reports
         // "Nome" to SetDirty; JSON keys are case-sensitive.
         AddObjectProperty("NOme", gxTpr_Nome, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Link" )]
      [XmlElement(ElementName="Link"  )]
      public string gxTpr_Link
      {
         get {
            return gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Link_Link ;
         }
         set {
            gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Link_Link = value;
            SetDirty("Link");
         }
      }

      [SoapElement(ElementName="NOme" )]
      [XmlElement(ElementName="NOme"  )]
      public string gxTpr_Nome
      {
         get {
            return gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Link_Nome ;
         }
         set {
            gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Link_Nome = value;
            SetDirty("Nome");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets both strings to empty; the context constructor relies on this, since it sets
      /// nothing else itself.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Link_Link = "";
         gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Link_Nome = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Link_Link ;
      protected string gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Link_Nome ;
      #endregion
   }
}
