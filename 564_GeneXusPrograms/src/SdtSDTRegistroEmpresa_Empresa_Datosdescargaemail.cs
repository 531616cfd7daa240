/*
 * Holds eight values (six strings, one int, one long) as a GeneXus structured type and exposes
 * them to XmlSerializer, SOAP and GeneXus JSON. Each value sits in a protected field behind a
 * public gxTpr_ property, and only those properties carry XmlElement and SoapElement names, so the
 * fields never reach XML directly. Every setter stores its value and then calls SetDirty with a
 * lowercase key. ToJSON reads the same properties back under their mixed-case element names. Both
 * constructors start every string at "" and every number at 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresa.Empresa.Datosdescargaemail")]
   [XmlType(TypeName="SDTRegistroEmpresa.Empresa.Datosdescargaemail" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor. This one sets the six strings to
      /// "" itself instead of calling initialize, so a new string member has to be added both here
      /// and in initialize, or it starts as null on one of the two paths.
      /// </summary>
      public SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentdirgravar = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentgravar = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlenthost = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentsenha = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentssl = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentuser = "";
      }

      /// <summary>
      /// Keeps the GeneXus context and then calls initialize, which gives the same empty-string
      /// starting state as the parameterless constructor.
      /// </summary>
      public SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static table on the first call. No shown code adds an entry, so for any
      /// key, such as "EmpEmlEntHost", the Hashtable indexer finds nothing and the method returns
      /// null. A null key makes the indexer throw ArgumentNullException.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Forwards to the overload with true, so both entry points emit the same eight properties.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Emits all eight values on every call, empty strings and zeros included, in alphabetical
         // order of element name. A new property appears in JSON only if a line for it is added
         // here.
         AddObjectProperty("EmpEmlEntDirGravar", gxTpr_Empemlentdirgravar, false);
         AddObjectProperty("EmpEmlEntGravar", gxTpr_Empemlentgravar, false);
         AddObjectProperty("EmpEmlEntHost", gxTpr_Empemlenthost, false);
         AddObjectProperty("EmpEmlEntPort", gxTpr_Empemlentport, false);
         AddObjectProperty("EmpEmlEntSenha", gxTpr_Empemlentsenha, false);
         AddObjectProperty("EmpEmlEntSSL", gxTpr_Empemlentssl, false);
         AddObjectProperty("EmpEmlEntUser", gxTpr_Empemlentuser, false);
         AddObjectProperty("EmpEmlQtdDownload", gxTpr_Empemlqtddownload, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpEmlEntDirGravar" )]
      [XmlElement(ElementName="EmpEmlEntDirGravar"  )]
      public string gxTpr_Empemlentdirgravar
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentdirgravar ;
         }
         // Stores the value as given, with no null or length check, then passes
         // "Empemlentdirgravar" to SetDirty. That key is the lowercase form of the element name,
         // the pattern every setter in the class follows.
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentdirgravar = value;
            SetDirty("Empemlentdirgravar");
         }
      }

      [SoapElement(ElementName="EmpEmlEntGravar" )]
      [XmlElement(ElementName="EmpEmlEntGravar"  )]
      public string gxTpr_Empemlentgravar
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentgravar ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentgravar = value;
            SetDirty("Empemlentgravar");
         }
      }

      [SoapElement(ElementName="EmpEmlEntHost" )]
      [XmlElement(ElementName="EmpEmlEntHost"  )]
      public string gxTpr_Empemlenthost
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlenthost ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlenthost = value;
            SetDirty("Empemlenthost");
         }
      }

      /// <summary>
      /// Has no explicit start value in either constructor or in initialize, because C# already
      /// zeroes an int field. A new instance therefore reports 0 here until a caller sets it.
      /// </summary>
      [SoapElement(ElementName="EmpEmlEntPort" )]
      [XmlElement(ElementName="EmpEmlEntPort"  )]
      public int gxTpr_Empemlentport
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentport ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentport = value;
            SetDirty("Empemlentport");
         }
      }

      [SoapElement(ElementName="EmpEmlEntSenha" )]
      [XmlElement(ElementName="EmpEmlEntSenha"  )]
      public string gxTpr_Empemlentsenha
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentsenha ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentsenha = value;
            SetDirty("Empemlentsenha");
         }
      }

      [SoapElement(ElementName="EmpEmlEntSSL" )]
      [XmlElement(ElementName="EmpEmlEntSSL"  )]
      public string gxTpr_Empemlentssl
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentssl ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentssl = value;
            SetDirty("Empemlentssl");
         }
      }

      [SoapElement(ElementName="EmpEmlEntUser" )]
      [XmlElement(ElementName="EmpEmlEntUser"  )]
      public string gxTpr_Empemlentuser
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentuser ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentuser = value;
            SetDirty("Empemlentuser");
         }
      }

      [SoapElement(ElementName="EmpEmlQtdDownload" )]
      [XmlElement(ElementName="EmpEmlQtdDownload"  )]
      public long gxTpr_Empemlqtddownload
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlqtddownload ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlqtddownload = value;
            SetDirty("Empemlqtddownload");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the six strings to "". The port and the download count keep whatever they
      /// held, so calling this on a used instance does not return it fully to its starting state.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentdirgravar = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentgravar = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlenthost = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentsenha = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentssl = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentuser = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One static table shared by every instance of this class, created on the first JsonMap call
      /// and never filled by the shown code.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentdirgravar ;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentgravar ;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlenthost ;
      protected int gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentport ;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentsenha ;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentssl ;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlentuser ;
      protected long gxTv_SdtSDTRegistroEmpresa_Empresa_Datosdescargaemail_Empemlqtddownload ;
      #endregion
   }
}
