/*
 * Carries a short value, LogErrCodigo, and a string, LogErrDescricao, as a GeneXus user type with
 * XML, SOAP and JSON forms built from the same properties. Each setter stores the value and passes
 * a member name to SetDirty. ToJSON adds both values under their element names, code first.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFila.Email.SendItem.Retornosenvio")]
   [XmlType(TypeName="SDTFila.Email.SendItem.Retornosenvio" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFila_Email_SendItem_Retornosenvio : GxUserType
   {
      /// <summary>
      /// Only the string needs setting here, because the short field already starts at 0 by C#
      /// default; both constructors therefore give 0 and an empty description.
      /// </summary>
      public SdtSDTFila_Email_SendItem_Retornosenvio( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTFila_Email_SendItem_Retornosenvio_Logerrdescricao = "";
      }

      public SdtSDTFila_Email_SendItem_Retornosenvio( IGxContext context )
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

      /// <summary>
      /// includeState is not read; both values are always added, whatever the flag.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("LogErrCodigo", gxTpr_Logerrcodigo, false);
         AddObjectProperty("LogErrDescricao", gxTpr_Logerrdescricao, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="LogErrCodigo" )]
      [XmlElement(ElementName="LogErrCodigo"  )]
      public short gxTpr_Logerrcodigo
      {
         get {
            return gxTv_SdtSDTFila_Email_SendItem_Retornosenvio_Logerrcodigo ;
         }
         set {
            gxTv_SdtSDTFila_Email_SendItem_Retornosenvio_Logerrcodigo = value;
            // The SetDirty key is Logerrcodigo, which differs in case from the element name
            // LogErrCodigo. The attribute, the JSON literal in ToJSON and this key are three
            // separate strings, so a rename must change each one.
            SetDirty("Logerrcodigo");
         }
      }

      [SoapElement(ElementName="LogErrDescricao" )]
      [XmlElement(ElementName="LogErrDescricao"  )]
      public string gxTpr_Logerrdescricao
      {
         get {
            return gxTv_SdtSDTFila_Email_SendItem_Retornosenvio_Logerrdescricao ;
         }
         set {
            gxTv_SdtSDTFila_Email_SendItem_Retornosenvio_Logerrdescricao = value;
            SetDirty("Logerrdescricao");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the description; Logerrcodigo keeps whatever it held, so a used instance with
      /// code 7 still has 7 after this call.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTFila_Email_SendItem_Retornosenvio_Logerrdescricao = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTFila_Email_SendItem_Retornosenvio_Logerrcodigo ;
      protected string gxTv_SdtSDTFila_Email_SendItem_Retornosenvio_Logerrdescricao ;
      #endregion
   }
}
