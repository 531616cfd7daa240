/*
 * Carries the settings block of SDTFila.Email: seven strings, an int Port and a long Timeout, each
 * exposed through a gxTpr_ property whose setter records the change through SetDirty. Both
 * constructors leave every string empty rather than null, and the numbers start at the C# default
 * of 0. ToJSON writes all nine values on every call, defaults included, under the same names as
 * the XML elements. SdtSDTFila_Email creates this object with its own context the first time its
 * Configuracao getter is read.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFila.Email.Configuracao")]
   [XmlType(TypeName="SDTFila.Email.Configuracao" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFila_Email_Configuracao : GxUserType
   {
      /// <summary>
      /// XmlSerializer calls this constructor. It fills the strings itself because, unlike the
      /// context constructor, it does not go through initialize.
      /// </summary>
      public SdtSDTFila_Email_Configuracao( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTFila_Email_Configuracao_Emailremitente = "";
         gxTv_SdtSDTFila_Email_Configuracao_Empemailautenticaserver = "";
         gxTv_SdtSDTFila_Email_Configuracao_Host = "";
         gxTv_SdtSDTFila_Email_Configuracao_Nomeemitente = "";
         gxTv_SdtSDTFila_Email_Configuracao_Senha = "";
         gxTv_SdtSDTFila_Email_Configuracao_Ssl = "";
         gxTv_SdtSDTFila_Email_Configuracao_User = "";
      }

      /// <summary>
      /// Stores the context first, then empties the strings through initialize. Port and Timeout
      /// keep their default of 0.
      /// </summary>
      public SdtSDTFila_Email_Configuracao( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is shared across instances and never receives entries here, so every
      /// lookup returns null.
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
      /// Every field is emitted, so a fresh object yields Port 0, TimeOut 0 and empty strings
      /// instead of omitting them. The keys are case sensitive and match the XmlElement names,
      /// including the lowercase senha and user, so a rename must change both places.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Emailremitente", gxTpr_Emailremitente, false);
         AddObjectProperty("EmpEmailAutenticaServer", gxTpr_Empemailautenticaserver, false);
         AddObjectProperty("Host", gxTpr_Host, false);
         AddObjectProperty("NomeEmitente", gxTpr_Nomeemitente, false);
         AddObjectProperty("Port", gxTpr_Port, false);
         AddObjectProperty("senha", gxTpr_Senha, false);
         AddObjectProperty("Ssl", gxTpr_Ssl, false);
         AddObjectProperty("TimeOut", gxTpr_Timeout, false);
         AddObjectProperty("user", gxTpr_User, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Emailremitente" )]
      [XmlElement(ElementName="Emailremitente"  )]
      public string gxTpr_Emailremitente
      {
         get {
            return gxTv_SdtSDTFila_Email_Configuracao_Emailremitente ;
         }
         set {
            gxTv_SdtSDTFila_Email_Configuracao_Emailremitente = value;
            SetDirty("Emailremitente");
         }
      }

      /// <summary>
      /// SetDirty receives the property-style spelling Empemailautenticaserver, not the element
      /// name EmpEmailAutenticaServer. The other setters in this class follow the same pattern.
      /// </summary>
      [SoapElement(ElementName="EmpEmailAutenticaServer" )]
      [XmlElement(ElementName="EmpEmailAutenticaServer"  )]
      public string gxTpr_Empemailautenticaserver
      {
         get {
            return gxTv_SdtSDTFila_Email_Configuracao_Empemailautenticaserver ;
         }
         set {
            gxTv_SdtSDTFila_Email_Configuracao_Empemailautenticaserver = value;
            SetDirty("Empemailautenticaserver");
         }
      }

      [SoapElement(ElementName="Host" )]
      [XmlElement(ElementName="Host"  )]
      public string gxTpr_Host
      {
         get {
            return gxTv_SdtSDTFila_Email_Configuracao_Host ;
         }
         set {
            gxTv_SdtSDTFila_Email_Configuracao_Host = value;
            SetDirty("Host");
         }
      }

      [SoapElement(ElementName="NomeEmitente" )]
      [XmlElement(ElementName="NomeEmitente"  )]
      public string gxTpr_Nomeemitente
      {
         get {
            return gxTv_SdtSDTFila_Email_Configuracao_Nomeemitente ;
         }
         set {
            gxTv_SdtSDTFila_Email_Configuracao_Nomeemitente = value;
            SetDirty("Nomeemitente");
         }
      }

      /// <summary>
      /// Port is an int, so a value that never arrives keeps 0, and ToJSON writes that 0 as well.
      /// </summary>
      [SoapElement(ElementName="Port" )]
      [XmlElement(ElementName="Port"  )]
      public int gxTpr_Port
      {
         get {
            return gxTv_SdtSDTFila_Email_Configuracao_Port ;
         }
         set {
            gxTv_SdtSDTFila_Email_Configuracao_Port = value;
            SetDirty("Port");
         }
      }

      /// <summary>
      /// The XML element and the JSON key are the lowercase senha, while SetDirty receives Senha.
      /// </summary>
      [SoapElement(ElementName="senha" )]
      [XmlElement(ElementName="senha"  )]
      public string gxTpr_Senha
      {
         get {
            return gxTv_SdtSDTFila_Email_Configuracao_Senha ;
         }
         set {
            gxTv_SdtSDTFila_Email_Configuracao_Senha = value;
            SetDirty("Senha");
         }
      }

      /// <summary>
      /// Ssl is held as a string rather than a bool, so whatever text is assigned passes through
      /// unchanged to XML and JSON.
      /// </summary>
      [SoapElement(ElementName="Ssl" )]
      [XmlElement(ElementName="Ssl"  )]
      public string gxTpr_Ssl
      {
         get {
            return gxTv_SdtSDTFila_Email_Configuracao_Ssl ;
         }
         set {
            gxTv_SdtSDTFila_Email_Configuracao_Ssl = value;
            SetDirty("Ssl");
         }
      }

      /// <summary>
      /// Timeout is a long that defaults to 0. Its element and JSON key are spelled TimeOut.
      /// </summary>
      [SoapElement(ElementName="TimeOut" )]
      [XmlElement(ElementName="TimeOut"  )]
      public long gxTpr_Timeout
      {
         get {
            return gxTv_SdtSDTFila_Email_Configuracao_Timeout ;
         }
         set {
            gxTv_SdtSDTFila_Email_Configuracao_Timeout = value;
            SetDirty("Timeout");
         }
      }

      /// <summary>
      /// The XML element and the JSON key are the lowercase user, while SetDirty receives User.
      /// </summary>
      [SoapElement(ElementName="user" )]
      [XmlElement(ElementName="user"  )]
      public string gxTpr_User
      {
         get {
            return gxTv_SdtSDTFila_Email_Configuracao_User ;
         }
         set {
            gxTv_SdtSDTFila_Email_Configuracao_User = value;
            SetDirty("User");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// This list must name every string field. A field left out would stay null after the context
      /// constructor instead of starting empty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTFila_Email_Configuracao_Emailremitente = "";
         gxTv_SdtSDTFila_Email_Configuracao_Empemailautenticaserver = "";
         gxTv_SdtSDTFila_Email_Configuracao_Host = "";
         gxTv_SdtSDTFila_Email_Configuracao_Nomeemitente = "";
         gxTv_SdtSDTFila_Email_Configuracao_Senha = "";
         gxTv_SdtSDTFila_Email_Configuracao_Ssl = "";
         gxTv_SdtSDTFila_Email_Configuracao_User = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTFila_Email_Configuracao_Emailremitente ;
      protected string gxTv_SdtSDTFila_Email_Configuracao_Empemailautenticaserver ;
      protected string gxTv_SdtSDTFila_Email_Configuracao_Host ;
      protected string gxTv_SdtSDTFila_Email_Configuracao_Nomeemitente ;
      protected int gxTv_SdtSDTFila_Email_Configuracao_Port ;
      protected string gxTv_SdtSDTFila_Email_Configuracao_Senha ;
      protected string gxTv_SdtSDTFila_Email_Configuracao_Ssl ;
      protected long gxTv_SdtSDTFila_Email_Configuracao_Timeout ;
      protected string gxTv_SdtSDTFila_Email_Configuracao_User ;
      #endregion
   }
}
