/*
 * Holds the inputs of an export: a file name, an e-mail address with its description, and a nested
 * SdtSDTCFE001Chaves object. The nested object's getter creates it lazily with this instance's
 * context. ToJSON writes the nested object only when its field is not null, so whether that key
 * appears depends on whether anything has read or assigned the property. The strings start empty,
 * and initialize does not touch the nested object.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCFEExportacao")]
   [XmlType(TypeName="SDTCFEExportacao" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFEExportacao : GxUserType
   {
      /// <summary>
      /// Serializer form: fills the three strings but leaves the nested object null and context
      /// unassigned.
      /// </summary>
      public SdtSDTCFEExportacao( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFEExportacao_Arquivoexportacao = "";
         gxTv_SdtSDTCFEExportacao_Email = "";
         gxTv_SdtSDTCFEExportacao_Emaildescricao = "";
      }

      /// <summary>
      /// Assigns context before anything can build the nested object, which the getter creates with
      /// this context.
      /// </summary>
      public SdtSDTCFEExportacao( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily builds a static table that this class never fills, so every name maps to null.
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
      /// The strings always go out. The nested object is checked on the field, not the getter, so
      /// ToJSON never creates it. For example, a fresh instance gives three keys, while one whose
      /// gxTpr_Sdtcfe001chaves was read gives four, even if the nested object holds nothing.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ArquivoExportacao", gxTpr_Arquivoexportacao, false);
         AddObjectProperty("EMail", gxTpr_Email, false);
         AddObjectProperty("EmailDescricao", gxTpr_Emaildescricao, false);
         if ( gxTv_SdtSDTCFEExportacao_Sdtcfe001chaves != null )
         {
            AddObjectProperty("SDTCFE001Chaves", gxTv_SdtSDTCFEExportacao_Sdtcfe001chaves, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ArquivoExportacao" )]
      [XmlElement(ElementName="ArquivoExportacao"  )]
      public string gxTpr_Arquivoexportacao
      {
         get {
            return gxTv_SdtSDTCFEExportacao_Arquivoexportacao ;
         }
         set {
            gxTv_SdtSDTCFEExportacao_Arquivoexportacao = value;
            SetDirty("Arquivoexportacao");
         }
      }

      /// <summary>
      /// The element and the JSON key are EMail, while SetDirty receives Email.
      /// </summary>
      [SoapElement(ElementName="EMail" )]
      [XmlElement(ElementName="EMail"  )]
      public string gxTpr_Email
      {
         get {
            return gxTv_SdtSDTCFEExportacao_Email ;
         }
         set {
            gxTv_SdtSDTCFEExportacao_Email = value;
            SetDirty("Email");
         }
      }

      [SoapElement(ElementName="EmailDescricao" )]
      [XmlElement(ElementName="EmailDescricao"  )]
      public string gxTpr_Emaildescricao
      {
         get {
            return gxTv_SdtSDTCFEExportacao_Emaildescricao ;
         }
         set {
            gxTv_SdtSDTCFEExportacao_Emaildescricao = value;
            SetDirty("Emaildescricao");
         }
      }

      [SoapElement(ElementName="SDTCFE001Chaves" )]
      [XmlElement(ElementName="SDTCFE001Chaves"  )]
      public SdtSDTCFE001Chaves gxTpr_Sdtcfe001chaves
      {
         // The first read creates and keeps a new object, so callers can fill it in place without
         // assigning it. It is built with the context field, which in this class only the context
         // constructor sets.
         get {
            if ( gxTv_SdtSDTCFEExportacao_Sdtcfe001chaves == null )
            {
               gxTv_SdtSDTCFEExportacao_Sdtcfe001chaves = new SdtSDTCFE001Chaves(context);
            }
            return gxTv_SdtSDTCFEExportacao_Sdtcfe001chaves ;
         }
         // Assigning null is accepted. The next read then builds a fresh object, and until then
         // ToJSON leaves the key out.
         set {
            gxTv_SdtSDTCFEExportacao_Sdtcfe001chaves = value;
            SetDirty("Sdtcfe001chaves");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the three strings only; a nested object that already exists stays attached.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFEExportacao_Arquivoexportacao = "";
         gxTv_SdtSDTCFEExportacao_Email = "";
         gxTv_SdtSDTCFEExportacao_Emaildescricao = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTCFEExportacao_Arquivoexportacao ;
      protected string gxTv_SdtSDTCFEExportacao_Email ;
      protected string gxTv_SdtSDTCFEExportacao_Emaildescricao ;
      /// <summary>
      /// Null until first read or assignment; ToJSON uses this null check to decide whether to
      /// write the key.
      /// </summary>
      protected SdtSDTCFE001Chaves gxTv_SdtSDTCFEExportacao_Sdtcfe001chaves=null ;
      #endregion
   }
}
