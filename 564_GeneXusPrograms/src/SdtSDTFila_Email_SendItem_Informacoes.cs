/*
 * Holds two strings, Assunto and Mensagem, as a GeneXus user type that XmlSerializer, SOAP and the
 * JSON writer all read through the same two properties. Either constructor leaves both strings
 * empty. Each setter stores the value and passes a member name to SetDirty. ToJSON reads both
 * values back under their element names.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFila.Email.SendItem.Informacoes")]
   [XmlType(TypeName="SDTFila.Email.SendItem.Informacoes" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFila_Email_SendItem_Informacoes : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless form; it sets the same empty strings as
      /// initialize but never assigns context.
      /// </summary>
      public SdtSDTFila_Email_SendItem_Informacoes( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTFila_Email_SendItem_Informacoes_Assunto = "";
         gxTv_SdtSDTFila_Email_SendItem_Informacoes_Mensagem = "";
      }

      /// <summary>
      /// Assigns context first, then initialize empties both strings, giving the same field state
      /// as the parameterless constructor.
      /// </summary>
      public SdtSDTFila_Email_SendItem_Informacoes( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static map is created on the first call and shared by every instance; a key not
      /// present yields null from the Hashtable, and the cast keeps it null.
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
      /// includeState is not read, so both overloads add the same two properties in the same order.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Assunto", gxTpr_Assunto, false);
         AddObjectProperty("Mensagem", gxTpr_Mensagem, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Assunto" )]
      [XmlElement(ElementName="Assunto"  )]
      public string gxTpr_Assunto
      {
         get {
            return gxTv_SdtSDTFila_Email_SendItem_Informacoes_Assunto ;
         }
         set {
            gxTv_SdtSDTFila_Email_SendItem_Informacoes_Assunto = value;
            SetDirty("Assunto");
         }
      }

      [SoapElement(ElementName="Mensagem" )]
      [XmlElement(ElementName="Mensagem"  )]
      public string gxTpr_Mensagem
      {
         get {
            return gxTv_SdtSDTFila_Email_SendItem_Informacoes_Mensagem ;
         }
         set {
            gxTv_SdtSDTFila_Email_SendItem_Informacoes_Mensagem = value;
            SetDirty("Mensagem");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTFila_Email_SendItem_Informacoes_Assunto = "";
         gxTv_SdtSDTFila_Email_SendItem_Informacoes_Mensagem = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTFila_Email_SendItem_Informacoes_Assunto ;
      protected string gxTv_SdtSDTFila_Email_SendItem_Informacoes_Mensagem ;
      #endregion
   }
}
