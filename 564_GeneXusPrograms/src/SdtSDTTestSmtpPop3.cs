/*
 * Groups twenty-six values (connection settings under EmpEmail names, flags, counters, status and
 * error text, and a test timestamp) into one GeneXus user type. The record travels as XML or SOAP
 * through the attributed properties and as JSON through ToJSON. Every property reads and writes a
 * protected field, and each typed setter reports its change through SetDirty. The timestamp is the
 * one value exposed twice: a DateTime property for code and a nullable string property for XML,
 * both backed by the same field, with DateTime.MinValue turned into null. Construction with or
 * without a context yields the same starting state: empty strings, zero numbers, false flags and
 * the minimum date.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTTestSmtpPop3")]
   [XmlType(TypeName="SDTTestSmtpPop3" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTTestSmtpPop3 : GxUserType
   {
      /// <summary>
      /// Gives every string field an empty value so none reads back as null. Numbers start at zero,
      /// flags at false, and the date at default(DateTime), which equals DateTime.MinValue. This
      /// constructor therefore ends in the same state as the context constructor, except that
      /// context is not assigned here.
      /// </summary>
      public SdtSDTTestSmtpPop3( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTTestSmtpPop3_Empemailautenticaserver = "";
         gxTv_SdtSDTTestSmtpPop3_Empemailhost = "";
         gxTv_SdtSDTTestSmtpPop3_Empemailnombreremetente = "";
         gxTv_SdtSDTTestSmtpPop3_Empemailremetente = "";
         gxTv_SdtSDTTestSmtpPop3_Empemailsenha = "";
         gxTv_SdtSDTTestSmtpPop3_Empemailssl = "";
         gxTv_SdtSDTTestSmtpPop3_Empemailuser = "";
         gxTv_SdtSDTTestSmtpPop3_Empemlentautentica = "";
         gxTv_SdtSDTTestSmtpPop3_Empruc = "";
         gxTv_SdtSDTTestSmtpPop3_Errordsc = "";
         gxTv_SdtSDTTestSmtpPop3_Status = "";
         gxTv_SdtSDTTestSmtpPop3_Testemail = "";
         gxTv_SdtSDTTestSmtpPop3_Testhostapp = "";
      }

      /// <summary>
      /// Stores the context before initialize() runs. initialize() then sets the strings to empty
      /// and assigns the date explicitly to DateTime.MinValue.
      /// </summary>
      public SdtSDTTestSmtpPop3( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds the shared static table lazily. It is private and nothing here ever fills it, so
      /// the lookup returns null for every non-null key, while a null key makes the Hashtable
      /// indexer throw ArgumentNullException.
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
      /// includeState is not read, so the output is identical for both overloads. Properties are
      /// written in this fixed order under the same names the XML attributes declare, each handed
      /// to AddObjectProperty with its own type except the date.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("AuthContaSeq", gxTpr_Authcontaseq, false);
         AddObjectProperty("EmpEmailArchivos", gxTpr_Empemailarchivos, false);
         AddObjectProperty("EmpEmailAutenticaServer", gxTpr_Empemailautenticaserver, false);
         AddObjectProperty("EmpEmailHost", gxTpr_Empemailhost, false);
         AddObjectProperty("EmpEmailNombreRemetente", gxTpr_Empemailnombreremetente, false);
         AddObjectProperty("EmpEmailPort", gxTpr_Empemailport, false);
         AddObjectProperty("EmpEmailRemetente", gxTpr_Empemailremetente, false);
         AddObjectProperty("EmpEmailSenha", gxTpr_Empemailsenha, false);
         AddObjectProperty("EmpEmailSSL", gxTpr_Empemailssl, false);
         AddObjectProperty("EmpEmailTimeout", gxTpr_Empemailtimeout, false);
         AddObjectProperty("EmpEmailUser", gxTpr_Empemailuser, false);
         AddObjectProperty("EmpEmlEntAutentica", gxTpr_Empemlentautentica, false);
         AddObjectProperty("EmpEmlEntAuthMethod", gxTpr_Empemlentauthmethod, false);
         AddObjectProperty("EmpEmlEntMailKitAuth", gxTpr_Empemlentmailkitauth, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         AddObjectProperty("isErro", gxTpr_Iserro, false);
         AddObjectProperty("isOAuth", gxTpr_Isoauth, false);
         AddObjectProperty("QtdMensagens", gxTpr_Qtdmensagens, false);
         AddObjectProperty("Sequencial", gxTpr_Sequencial, false);
         AddObjectProperty("Smtppop3", gxTpr_Smtppop3, false);
         AddObjectProperty("Status", gxTpr_Status, false);
         // The DateTime is turned into text by DateTimeUtil.TToC2 before being added. A date that
         // was never set still goes through this conversion as DateTime.MinValue and is written;
         // the XML view instead yields null for that same value.
         AddObjectProperty("testDateTime", DateTimeUtil.TToC2( gxTpr_Testdatetime), false);
         AddObjectProperty("testEmail", gxTpr_Testemail, false);
         AddObjectProperty("testHostApp", gxTpr_Testhostapp, false);
         AddObjectProperty("UsrCodigo", gxTpr_Usrcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The setter writes the protected field first and then passes SetDirty the property's suffix
      /// as a string literal. The compiler does not check that literal, so renaming a property
      /// keeps reporting the old name unless the string is edited too; every property below follows
      /// this pattern.
      /// </summary>
      [SoapElement(ElementName="AuthContaSeq" )]
      [XmlElement(ElementName="AuthContaSeq"  )]
      public long gxTpr_Authcontaseq
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Authcontaseq ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Authcontaseq = value;
            SetDirty("Authcontaseq");
         }
      }

      [SoapElement(ElementName="EmpEmailArchivos" )]
      [XmlElement(ElementName="EmpEmailArchivos"  )]
      public short gxTpr_Empemailarchivos
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Empemailarchivos ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Empemailarchivos = value;
            SetDirty("Empemailarchivos");
         }
      }

      [SoapElement(ElementName="EmpEmailAutenticaServer" )]
      [XmlElement(ElementName="EmpEmailAutenticaServer"  )]
      public string gxTpr_Empemailautenticaserver
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Empemailautenticaserver ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Empemailautenticaserver = value;
            SetDirty("Empemailautenticaserver");
         }
      }

      [SoapElement(ElementName="EmpEmailHost" )]
      [XmlElement(ElementName="EmpEmailHost"  )]
      public string gxTpr_Empemailhost
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Empemailhost ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Empemailhost = value;
            SetDirty("Empemailhost");
         }
      }

      [SoapElement(ElementName="EmpEmailNombreRemetente" )]
      [XmlElement(ElementName="EmpEmailNombreRemetente"  )]
      public string gxTpr_Empemailnombreremetente
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Empemailnombreremetente ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Empemailnombreremetente = value;
            SetDirty("Empemailnombreremetente");
         }
      }

      [SoapElement(ElementName="EmpEmailPort" )]
      [XmlElement(ElementName="EmpEmailPort"  )]
      public int gxTpr_Empemailport
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Empemailport ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Empemailport = value;
            SetDirty("Empemailport");
         }
      }

      [SoapElement(ElementName="EmpEmailRemetente" )]
      [XmlElement(ElementName="EmpEmailRemetente"  )]
      public string gxTpr_Empemailremetente
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Empemailremetente ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Empemailremetente = value;
            SetDirty("Empemailremetente");
         }
      }

      [SoapElement(ElementName="EmpEmailSenha" )]
      [XmlElement(ElementName="EmpEmailSenha"  )]
      public string gxTpr_Empemailsenha
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Empemailsenha ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Empemailsenha = value;
            SetDirty("Empemailsenha");
         }
      }

      [SoapElement(ElementName="EmpEmailSSL" )]
      [XmlElement(ElementName="EmpEmailSSL"  )]
      public string gxTpr_Empemailssl
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Empemailssl ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Empemailssl = value;
            SetDirty("Empemailssl");
         }
      }

      [SoapElement(ElementName="EmpEmailTimeout" )]
      [XmlElement(ElementName="EmpEmailTimeout"  )]
      public long gxTpr_Empemailtimeout
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Empemailtimeout ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Empemailtimeout = value;
            SetDirty("Empemailtimeout");
         }
      }

      [SoapElement(ElementName="EmpEmailUser" )]
      [XmlElement(ElementName="EmpEmailUser"  )]
      public string gxTpr_Empemailuser
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Empemailuser ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Empemailuser = value;
            SetDirty("Empemailuser");
         }
      }

      [SoapElement(ElementName="EmpEmlEntAutentica" )]
      [XmlElement(ElementName="EmpEmlEntAutentica"  )]
      public string gxTpr_Empemlentautentica
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Empemlentautentica ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Empemlentautentica = value;
            SetDirty("Empemlentautentica");
         }
      }

      [SoapElement(ElementName="EmpEmlEntAuthMethod" )]
      [XmlElement(ElementName="EmpEmlEntAuthMethod"  )]
      public short gxTpr_Empemlentauthmethod
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Empemlentauthmethod ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Empemlentauthmethod = value;
            SetDirty("Empemlentauthmethod");
         }
      }

      [SoapElement(ElementName="EmpEmlEntMailKitAuth" )]
      [XmlElement(ElementName="EmpEmlEntMailKitAuth"  )]
      public short gxTpr_Empemlentmailkitauth
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Empemlentmailkitauth ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Empemlentmailkitauth = value;
            SetDirty("Empemlentmailkitauth");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Empruc ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Errordsc ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      /// <summary>
      /// isErro and isOAuth are the only bool values. XmlSerializer writes a non-nullable bool
      /// element even when it was never set, so these appear as false rather than being left out.
      /// </summary>
      [SoapElement(ElementName="isErro" )]
      [XmlElement(ElementName="isErro"  )]
      public bool gxTpr_Iserro
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Iserro ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Iserro = value;
            SetDirty("Iserro");
         }
      }

      [SoapElement(ElementName="isOAuth" )]
      [XmlElement(ElementName="isOAuth"  )]
      public bool gxTpr_Isoauth
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Isoauth ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Isoauth = value;
            SetDirty("Isoauth");
         }
      }

      [SoapElement(ElementName="QtdMensagens" )]
      [XmlElement(ElementName="QtdMensagens"  )]
      public long gxTpr_Qtdmensagens
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Qtdmensagens ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Qtdmensagens = value;
            SetDirty("Qtdmensagens");
         }
      }

      [SoapElement(ElementName="Sequencial" )]
      [XmlElement(ElementName="Sequencial"  )]
      public long gxTpr_Sequencial
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Sequencial ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Sequencial = value;
            SetDirty("Sequencial");
         }
      }

      [SoapElement(ElementName="Smtppop3" )]
      [XmlElement(ElementName="Smtppop3"  )]
      public short gxTpr_Smtppop3
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Smtppop3 ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Smtppop3 = value;
            SetDirty("Smtppop3");
         }
      }

      [SoapElement(ElementName="Status" )]
      [XmlElement(ElementName="Status"  )]
      public string gxTpr_Status
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Status ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Status = value;
            SetDirty("Status");
         }
      }

      /// <summary>
      /// XML-facing view of the same field that gxTpr_Testdatetime uses. The getter returns null
      /// for DateTime.MinValue, and with IsNullable=true XmlSerializer then writes the element
      /// marked nil; any other date is rendered through GxDatetimeString. The setter converts
      /// incoming text with DateTimeUtil.CToT2 and, unlike the DateTime setter, never calls
      /// SetDirty. A date read from XML is therefore stored without being reported as changed.
      /// </summary>
      [SoapElement(ElementName="testDateTime" )]
      [XmlElement(ElementName="testDateTime" , IsNullable=true )]
      public string gxTpr_Testdatetime_Nullable
      {
         get {
            if ( gxTv_SdtSDTTestSmtpPop3_Testdatetime == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTTestSmtpPop3_Testdatetime).value ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Testdatetime = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// SoapIgnore and XmlIgnore keep serializers from emitting the date a second time. Code works
      /// with this DateTime property, while XML and SOAP go through the nullable string property
      /// above, and both read and write the same backing field.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Testdatetime
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Testdatetime ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Testdatetime = value;
            SetDirty("Testdatetime");
         }
      }

      [SoapElement(ElementName="testEmail" )]
      [XmlElement(ElementName="testEmail"  )]
      public string gxTpr_Testemail
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Testemail ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Testemail = value;
            SetDirty("Testemail");
         }
      }

      [SoapElement(ElementName="testHostApp" )]
      [XmlElement(ElementName="testHostApp"  )]
      public string gxTpr_Testhostapp
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Testhostapp ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Testhostapp = value;
            SetDirty("Testhostapp");
         }
      }

      [SoapElement(ElementName="UsrCodigo" )]
      [XmlElement(ElementName="UsrCodigo"  )]
      public long gxTpr_Usrcodigo
      {
         get {
            return gxTv_SdtSDTTestSmtpPop3_Usrcodigo ;
         }
         set {
            gxTv_SdtSDTTestSmtpPop3_Usrcodigo = value;
            SetDirty("Usrcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings and the date but none of the numeric or bool fields. Calling it on an
      /// object already in use leaves the port, timeout, counters, codes and flags with their
      /// current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTTestSmtpPop3_Empemailautenticaserver = "";
         gxTv_SdtSDTTestSmtpPop3_Empemailhost = "";
         gxTv_SdtSDTTestSmtpPop3_Empemailnombreremetente = "";
         gxTv_SdtSDTTestSmtpPop3_Empemailremetente = "";
         gxTv_SdtSDTTestSmtpPop3_Empemailsenha = "";
         gxTv_SdtSDTTestSmtpPop3_Empemailssl = "";
         gxTv_SdtSDTTestSmtpPop3_Empemailuser = "";
         gxTv_SdtSDTTestSmtpPop3_Empemlentautentica = "";
         gxTv_SdtSDTTestSmtpPop3_Empruc = "";
         gxTv_SdtSDTTestSmtpPop3_Errordsc = "";
         gxTv_SdtSDTTestSmtpPop3_Status = "";
         // The field's default is already this value, so the assignment matters only when
         // initialize() runs on a used object. DateTime.MinValue is also the marker that
         // gxTpr_Testdatetime_Nullable turns into null.
         gxTv_SdtSDTTestSmtpPop3_Testdatetime = DateTime.MinValue;
         gxTv_SdtSDTTestSmtpPop3_Testemail = "";
         gxTv_SdtSDTTestSmtpPop3_Testhostapp = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so a single table is shared by every instance of this type. Since only JsonMap
      /// touches it and never adds to it, it stays empty.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The backing fields are protected, so a subclass can write them directly without SetDirty
      /// being called. The numeric and bool fields are never assigned by the constructors and rely
      /// on the C# defaults of zero and false.
      /// </summary>
      protected long gxTv_SdtSDTTestSmtpPop3_Authcontaseq ;
      protected short gxTv_SdtSDTTestSmtpPop3_Empemailarchivos ;
      protected string gxTv_SdtSDTTestSmtpPop3_Empemailautenticaserver ;
      protected string gxTv_SdtSDTTestSmtpPop3_Empemailhost ;
      protected string gxTv_SdtSDTTestSmtpPop3_Empemailnombreremetente ;
      protected int gxTv_SdtSDTTestSmtpPop3_Empemailport ;
      protected string gxTv_SdtSDTTestSmtpPop3_Empemailremetente ;
      protected string gxTv_SdtSDTTestSmtpPop3_Empemailsenha ;
      protected string gxTv_SdtSDTTestSmtpPop3_Empemailssl ;
      protected long gxTv_SdtSDTTestSmtpPop3_Empemailtimeout ;
      protected string gxTv_SdtSDTTestSmtpPop3_Empemailuser ;
      protected string gxTv_SdtSDTTestSmtpPop3_Empemlentautentica ;
      protected short gxTv_SdtSDTTestSmtpPop3_Empemlentauthmethod ;
      protected short gxTv_SdtSDTTestSmtpPop3_Empemlentmailkitauth ;
      protected string gxTv_SdtSDTTestSmtpPop3_Empruc ;
      protected string gxTv_SdtSDTTestSmtpPop3_Errordsc ;
      protected bool gxTv_SdtSDTTestSmtpPop3_Iserro ;
      protected bool gxTv_SdtSDTTestSmtpPop3_Isoauth ;
      protected long gxTv_SdtSDTTestSmtpPop3_Qtdmensagens ;
      protected long gxTv_SdtSDTTestSmtpPop3_Sequencial ;
      protected short gxTv_SdtSDTTestSmtpPop3_Smtppop3 ;
      protected string gxTv_SdtSDTTestSmtpPop3_Status ;
      protected DateTime gxTv_SdtSDTTestSmtpPop3_Testdatetime ;
      protected string gxTv_SdtSDTTestSmtpPop3_Testemail ;
      protected string gxTv_SdtSDTTestSmtpPop3_Testhostapp ;
      protected long gxTv_SdtSDTTestSmtpPop3_Usrcodigo ;
      #endregion
   }
}
