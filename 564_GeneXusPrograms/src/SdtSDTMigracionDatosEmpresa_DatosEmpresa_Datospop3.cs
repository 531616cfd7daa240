/*
 * Carries nine connection and status values for the Datospop3 node of the DatosEmpresa data, so
 * they can be exchanged as XML, SOAP or JSON. The values are a short, an int, a long, a bool and
 * five strings. Each is written through a gxTpr_ property that stores into its protected field and
 * calls SetDirty. ToJSON adds all nine keys every time, in alphabetical order of their JSON names.
 * Both constructors leave the five strings empty; the numbers start at 0 and the bool at false.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosEmpresa.DatosEmpresa.Datospop3")]
   [XmlType(TypeName="SDTMigracionDatosEmpresa.DatosEmpresa.Datospop3" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3 : GxUserType
   {
      /// <summary>
      /// Serializers call this constructor. It sets each string to empty directly, without calling
      /// initialize, and it does not set context.
      /// </summary>
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlenthost = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlentsenha = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlentssl = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlentuser = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlestado = "";
      }

      /// <summary>
      /// Assigns context before initialize, which then applies the same five empty-string defaults
      /// as the parameterless constructor.
      /// </summary>
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is never filled by the shown code, so any non-null key maps to null.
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
      /// There are no null checks here. Every key is always written, so an untouched instance
      /// yields 0, "", 0, "", "", "", "", false and 0, in the listed order.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // The short value is passed without interpretation, and any short is accepted.
         AddObjectProperty("EmpEmlEntAuthMethod", gxTpr_Empemlentauthmethod, false);
         AddObjectProperty("EmpEmlEntHost", gxTpr_Empemlenthost, false);
         // The port is an int and nothing bounds it. For example, 70000 would be stored and
         // serialized unchanged.
         AddObjectProperty("EmpEmlEntPort", gxTpr_Empemlentport, false);
         // The string is copied into the JSON exactly as stored; this type does not mask or
         // transform it.
         AddObjectProperty("EmpEmlEntSenha", gxTpr_Empemlentsenha, false);
         // Despite the SSL name this is a string, not a bool, so its allowed values are not fixed
         // here.
         AddObjectProperty("EmpEmlEntSSL", gxTpr_Empemlentssl, false);
         AddObjectProperty("EmpEmlEntUser", gxTpr_Empemlentuser, false);
         AddObjectProperty("EmpEmlEstado", gxTpr_Empemlestado, false);
         // Only this value and the SSL string influence nothing else in this class; each field
         // stands alone.
         AddObjectProperty("EmpEmlIsGoogle", gxTpr_Empemlisgoogle, false);
         // The long count allows values past 2147483647 without overflow.
         AddObjectProperty("EmpEmlQtdDownload", gxTpr_Empemlqtddownload, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpEmlEntAuthMethod" )]
      [XmlElement(ElementName="EmpEmlEntAuthMethod"  )]
      public short gxTpr_Empemlentauthmethod
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlentauthmethod ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlentauthmethod = value;
            // SetDirty is called on every write, even when the value is unchanged. The name string
            // uses lowercase casing rather than the element name "EmpEmlEntAuthMethod".
            SetDirty("Empemlentauthmethod");
         }
      }

      [SoapElement(ElementName="EmpEmlEntHost" )]
      [XmlElement(ElementName="EmpEmlEntHost"  )]
      public string gxTpr_Empemlenthost
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlenthost ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlenthost = value;
            // A null assignment is stored as is. After that, ToJSON passes null for this key
            // instead of an empty string.
            SetDirty("Empemlenthost");
         }
      }

      [SoapElement(ElementName="EmpEmlEntPort" )]
      [XmlElement(ElementName="EmpEmlEntPort"  )]
      public int gxTpr_Empemlentport
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlentport ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlentport = value;
            SetDirty("Empemlentport");
         }
      }

      [SoapElement(ElementName="EmpEmlEntSenha" )]
      [XmlElement(ElementName="EmpEmlEntSenha"  )]
      public string gxTpr_Empemlentsenha
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlentsenha ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlentsenha = value;
            SetDirty("Empemlentsenha");
         }
      }

      [SoapElement(ElementName="EmpEmlEntSSL" )]
      [XmlElement(ElementName="EmpEmlEntSSL"  )]
      public string gxTpr_Empemlentssl
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlentssl ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlentssl = value;
            SetDirty("Empemlentssl");
         }
      }

      [SoapElement(ElementName="EmpEmlEntUser" )]
      [XmlElement(ElementName="EmpEmlEntUser"  )]
      public string gxTpr_Empemlentuser
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlentuser ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlentuser = value;
            SetDirty("Empemlentuser");
         }
      }

      [SoapElement(ElementName="EmpEmlEstado" )]
      [XmlElement(ElementName="EmpEmlEstado"  )]
      public string gxTpr_Empemlestado
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlestado ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlestado = value;
            SetDirty("Empemlestado");
         }
      }

      /// <summary>
      /// A bool, so this element carries true or false rather than a short flag like the auth
      /// method.
      /// </summary>
      [SoapElement(ElementName="EmpEmlIsGoogle" )]
      [XmlElement(ElementName="EmpEmlIsGoogle"  )]
      public bool gxTpr_Empemlisgoogle
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlisgoogle ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlisgoogle = value;
            // As with the other setters, the dirty mark is recorded whether or not the value
            // changed.
            SetDirty("Empemlisgoogle");
         }
      }

      [SoapElement(ElementName="EmpEmlQtdDownload" )]
      [XmlElement(ElementName="EmpEmlQtdDownload"  )]
      public long gxTpr_Empemlqtddownload
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlqtddownload ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlqtddownload = value;
            SetDirty("Empemlqtddownload");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the strings. The short, int, bool and long fields keep their CLR defaults of
      /// 0, 0, false and 0, since nothing assigns them here.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlenthost = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlentsenha = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlentssl = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlentuser = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlestado = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table is shared by all instances of this class and created lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The field types match their properties exactly, so no conversion happens between storage
      /// and serialization.
      /// </summary>
      protected short gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlentauthmethod ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlenthost ;
      protected int gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlentport ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlentsenha ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlentssl ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlentuser ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlestado ;
      protected bool gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlisgoogle ;
      protected long gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3_Empemlqtddownload ;
      #endregion
   }
}
