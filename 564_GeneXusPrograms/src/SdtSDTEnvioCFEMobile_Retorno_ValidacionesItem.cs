/*
 * Holds one validation message, ErrorDsc, and writes it out as XML, SOAP or JSON. The message
 * starts as an empty string from either constructor. Setting it through the property also calls
 * SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFEMobile.Retorno.ValidacionesItem")]
   [XmlType(TypeName="SDTEnvioCFEMobile.Retorno.ValidacionesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEMobile_Retorno_ValidacionesItem : GxUserType
   {
      /// <summary>
      /// Calls no initialize, so it sets the empty-string default itself. Without that line the
      /// message would start null.
      /// </summary>
      public SdtSDTEnvioCFEMobile_Retorno_ValidacionesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFEMobile_Retorno_ValidacionesItem_Errordsc = "";
      }

      /// <summary>
      /// Stores the context and then runs initialize, which sets the same empty default.
      /// </summary>
      public SdtSDTEnvioCFEMobile_Retorno_ValidacionesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns null for any name, because the shared static table is created empty and nothing
      /// here fills it.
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
         // Always writes ErrorDsc. A message that was never set appears as an empty string.
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ValidacionesItem_Errordsc ;
         }
         set {
            // Null is accepted here and is then returned in place of the empty default.
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ValidacionesItem_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Keep this in step with the parameterless constructor, so that both ways of building the
      /// object start with the same message.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFEMobile_Retorno_ValidacionesItem_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFEMobile_Retorno_ValidacionesItem_Errordsc ;
      #endregion
   }
}
