/*
 * Carries eleven scalar values plus one nested Personalizacioncorreo object for the Datossmtp node
 * of the DatosEmpresa data. It supports XML, SOAP and JSON exchange. Scalar values go through
 * gxTpr_ properties that store into protected fields and call SetDirty. The nested object is
 * created only when its getter is first read. ToJSON always writes the eleven scalars in
 * alphabetical order of their JSON names. It adds "Personalizacioncorreo" last, and only if that
 * object already exists. Both constructors set the seven strings to empty; the short, int, long
 * and bool keep their defaults.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosEmpresa.DatosEmpresa.Datossmtp")]
   [XmlType(TypeName="SDTMigracionDatosEmpresa.DatosEmpresa.Datossmtp" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp : GxUserType
   {
      /// <summary>
      /// The serializer constructor sets all seven strings to empty without calling initialize. It
      /// leaves context untouched, so a nested object created later receives whatever context the
      /// base holds.
      /// </summary>
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailautentica = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailestado = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailhost = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailremetente = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailsenha = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailssl = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailuser = "";
      }

      /// <summary>
      /// Stores context first, so that the Personalizacioncorreo getter can pass it to the nested
      /// object it creates. It then resets the strings through initialize.
      /// </summary>
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// No entry is ever put into mapper by the shown code. Each lookup with a non-null key
      /// therefore returns null, and a null key throws ArgumentNullException.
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
      /// There are eleven unconditional keys followed by one conditional key. A fresh instance
      /// yields 0, seven empty strings, false, 0 and 0 in key order, with no nested object.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Any short value is accepted and written as is; this type applies no range or meaning to
         // it.
         AddObjectProperty("EmpEmailArchivos", gxTpr_Empemailarchivos, false);
         AddObjectProperty("EmpEmailAutentica", gxTpr_Empemailautentica, false);
         AddObjectProperty("EmpEmailEstado", gxTpr_Empemailestado, false);
         AddObjectProperty("EmpEmailHost", gxTpr_Empemailhost, false);
         AddObjectProperty("EmpEmailIsGoogle", gxTpr_Empemailisgoogle, false);
         // The port is an int with no bounds check. A value such as 0 or 99999 is stored and
         // written without change.
         AddObjectProperty("EmpEmailPort", gxTpr_Empemailport, false);
         AddObjectProperty("EmpEmailRemetente", gxTpr_Empemailremetente, false);
         AddObjectProperty("EmpEmailSenha", gxTpr_Empemailsenha, false);
         // This SSL value is a string, unlike the bool IsGoogle value, so this code does not fix
         // the allowed values.
         AddObjectProperty("EmpEmailSSL", gxTpr_Empemailssl, false);
         // The timeout is a long in unstated units. It starts at 0 and is never checked here.
         AddObjectProperty("EmpEmailTimeout", gxTpr_Empemailtimeout, false);
         AddObjectProperty("EmpEmailUser", gxTpr_Empemailuser, false);
         // The field is tested instead of the property, because reading
         // gxTpr_Personalizacioncorreo would create an empty nested object just to serialize it.
         if ( gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo != null )
         {
            // The nested object is passed whole to AddObjectProperty, so its own serialization
            // decides which of its values appear.
            AddObjectProperty("Personalizacioncorreo", gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpEmailArchivos" )]
      [XmlElement(ElementName="EmpEmailArchivos"  )]
      public short gxTpr_Empemailarchivos
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailarchivos ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailarchivos = value;
            // SetDirty runs on every assignment, with a name whose casing differs from the element
            // name "EmpEmailArchivos".
            SetDirty("Empemailarchivos");
         }
      }

      [SoapElement(ElementName="EmpEmailAutentica" )]
      [XmlElement(ElementName="EmpEmailAutentica"  )]
      public string gxTpr_Empemailautentica
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailautentica ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailautentica = value;
            SetDirty("Empemailautentica");
         }
      }

      [SoapElement(ElementName="EmpEmailEstado" )]
      [XmlElement(ElementName="EmpEmailEstado"  )]
      public string gxTpr_Empemailestado
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailestado ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailestado = value;
            SetDirty("Empemailestado");
         }
      }

      [SoapElement(ElementName="EmpEmailHost" )]
      [XmlElement(ElementName="EmpEmailHost"  )]
      public string gxTpr_Empemailhost
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailhost ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailhost = value;
            // A null assignment replaces the empty default. ToJSON then passes null rather than an
            // empty string for this key.
            SetDirty("Empemailhost");
         }
      }

      [SoapElement(ElementName="EmpEmailIsGoogle" )]
      [XmlElement(ElementName="EmpEmailIsGoogle"  )]
      public bool gxTpr_Empemailisgoogle
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailisgoogle ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailisgoogle = value;
            SetDirty("Empemailisgoogle");
         }
      }

      /// <summary>
      /// The XML and SOAP element is "EmpEmailPort", while SetDirty receives "Empemailport"; the
      /// two names differ only in case.
      /// </summary>
      [SoapElement(ElementName="EmpEmailPort" )]
      [XmlElement(ElementName="EmpEmailPort"  )]
      public int gxTpr_Empemailport
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailport ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailport = value;
            SetDirty("Empemailport");
         }
      }

      [SoapElement(ElementName="EmpEmailRemetente" )]
      [XmlElement(ElementName="EmpEmailRemetente"  )]
      public string gxTpr_Empemailremetente
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailremetente ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailremetente = value;
            SetDirty("Empemailremetente");
         }
      }

      [SoapElement(ElementName="EmpEmailSenha" )]
      [XmlElement(ElementName="EmpEmailSenha"  )]
      public string gxTpr_Empemailsenha
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailsenha ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailsenha = value;
            SetDirty("Empemailsenha");
         }
      }

      [SoapElement(ElementName="EmpEmailSSL" )]
      [XmlElement(ElementName="EmpEmailSSL"  )]
      public string gxTpr_Empemailssl
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailssl ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailssl = value;
            SetDirty("Empemailssl");
         }
      }

      /// <summary>
      /// Using a long lets the timeout exceed the int maximum of 2147483647 without overflow.
      /// </summary>
      [SoapElement(ElementName="EmpEmailTimeout" )]
      [XmlElement(ElementName="EmpEmailTimeout"  )]
      public long gxTpr_Empemailtimeout
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailtimeout ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailtimeout = value;
            SetDirty("Empemailtimeout");
         }
      }

      [SoapElement(ElementName="EmpEmailUser" )]
      [XmlElement(ElementName="EmpEmailUser"  )]
      public string gxTpr_Empemailuser
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailuser ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailuser = value;
            SetDirty("Empemailuser");
         }
      }

      [SoapElement(ElementName="Personalizacioncorreo" )]
      [XmlElement(ElementName="Personalizacioncorreo"  )]
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo gxTpr_Personalizacioncorreo
      {
         // A lazy getter: the first read builds the nested object with this instance's context,
         // and later reads return that same object.
         get {
            if ( gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo == null )
            {
               // The nested object is created through its context constructor, so it starts from
               // its own initialize defaults.
               gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo = new SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo(context);
            }
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo ;
         }
         set {
            // Null may be assigned. ToJSON then omits the key until the next get, which builds a
            // fresh nested object.
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo = value;
            SetDirty("Personalizacioncorreo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the strings are reset. The nested object stays null until first read, and the numeric
      /// and bool fields keep their defaults.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailautentica = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailestado = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailhost = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailremetente = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailsenha = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailssl = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailuser = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table is shared by all Datossmtp instances and created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The short, int and long fields below start at 0, and the bool starts at false, unless a
      /// setter assigns them.
      /// </summary>
      protected short gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailarchivos ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailautentica ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailestado ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailhost ;
      protected bool gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailisgoogle ;
      protected int gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailport ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailremetente ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailsenha ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailssl ;
      protected long gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailtimeout ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Empemailuser ;
      /// <summary>
      /// A null value means the nested object has not been created or was cleared, which is the
      /// condition both the getter and ToJSON test.
      /// </summary>
      protected SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp_Personalizacioncorreo=null ;
      #endregion
   }
}
