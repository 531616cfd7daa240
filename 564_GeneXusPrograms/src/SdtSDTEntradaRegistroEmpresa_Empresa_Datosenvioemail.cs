/*
 * Carries nine values (six strings, a short, an int and a long) under element names that all start
 * with EmpEmail, so one instance can be read or written as XML, SOAP or JSON. Every value lives in
 * a protected field behind a gxTpr_ property whose setter stores it and then passes a lowercase
 * name to SetDirty. ToJSON hands all nine to AddObjectProperty in alphabetical order of external
 * name. Both constructors empty the strings and leave the three numbers at zero, so no getter
 * returns null on a fresh instance.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Dotted root and type names with an empty namespace fix the element names. XmlSerializerFormat
   /// makes a WCF service contract use XmlSerializer, which needs the public parameterless
   /// constructor below.
   /// </summary>
   [XmlRoot(ElementName="SDTEntradaRegistroEmpresa.Empresa.Datosenvioemail")]
   [XmlType(TypeName="SDTEntradaRegistroEmpresa.Empresa.Datosenvioemail" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail : GxUserType
   {
      /// <summary>
      /// Serializers use this one. Context stays unset, the six strings are emptied by direct
      /// assignment as in initialize, and EmpEmailArchivos, EmpEmailPuerto and EmpEmailTimeout keep
      /// the default zero.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailcontrasena = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailhost = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailnombreremitente = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailremitente = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailssl = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailusuario = "";
      }

      /// <summary>
      /// Stores the context before initialize runs, so the instance otherwise matches one from the
      /// parameterless constructor.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created on first use and never filled in this class, so any non-null
      /// key returns null. A null key makes Hashtable throw ArgumentNullException.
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
         // Keys are the mixed-case XmlElement names rather than the lowercase SetDirty names. The
         // short, int and long values go in at their alphabetical positions among the strings,
         // each with false as the last argument.
         AddObjectProperty("EmpEmailArchivos", gxTpr_Empemailarchivos, false);
         AddObjectProperty("EmpEmailContrasena", gxTpr_Empemailcontrasena, false);
         AddObjectProperty("EmpEmailHost", gxTpr_Empemailhost, false);
         AddObjectProperty("EmpEmailNombreRemitente", gxTpr_Empemailnombreremitente, false);
         AddObjectProperty("EmpEmailPuerto", gxTpr_Empemailpuerto, false);
         AddObjectProperty("EmpEmailRemitente", gxTpr_Empemailremitente, false);
         AddObjectProperty("EmpEmailSSL", gxTpr_Empemailssl, false);
         AddObjectProperty("EmpEmailTimeout", gxTpr_Empemailtimeout, false);
         AddObjectProperty("EmpEmailUsuario", gxTpr_Empemailusuario, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Stored as a short with no check, so values from -32768 to 32767 are accepted as given.
      /// initialize does not reset it.
      /// </summary>
      [SoapElement(ElementName="EmpEmailArchivos" )]
      [XmlElement(ElementName="EmpEmailArchivos"  )]
      public short gxTpr_Empemailarchivos
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailarchivos ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailarchivos = value;
            // Assigns first and then calls SetDirty, so the field already holds the new value when
            // SetDirty runs. Equal values are not filtered out.
            SetDirty("Empemailarchivos");
         }
      }

      [SoapElement(ElementName="EmpEmailContrasena" )]
      [XmlElement(ElementName="EmpEmailContrasena"  )]
      public string gxTpr_Empemailcontrasena
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailcontrasena ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailcontrasena = value;
            SetDirty("Empemailcontrasena");
         }
      }

      [SoapElement(ElementName="EmpEmailHost" )]
      [XmlElement(ElementName="EmpEmailHost"  )]
      public string gxTpr_Empemailhost
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailhost ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailhost = value;
            SetDirty("Empemailhost");
         }
      }

      [SoapElement(ElementName="EmpEmailNombreRemitente" )]
      [XmlElement(ElementName="EmpEmailNombreRemitente"  )]
      public string gxTpr_Empemailnombreremitente
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailnombreremitente ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailnombreremitente = value;
            SetDirty("Empemailnombreremitente");
         }
      }

      /// <summary>
      /// An int taken without a range check, so zero and negative values are stored unchanged.
      /// </summary>
      [SoapElement(ElementName="EmpEmailPuerto" )]
      [XmlElement(ElementName="EmpEmailPuerto"  )]
      public int gxTpr_Empemailpuerto
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailpuerto ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailpuerto = value;
            SetDirty("Empemailpuerto");
         }
      }

      [SoapElement(ElementName="EmpEmailRemitente" )]
      [XmlElement(ElementName="EmpEmailRemitente"  )]
      public string gxTpr_Empemailremitente
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailremitente ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailremitente = value;
            SetDirty("Empemailremitente");
         }
      }

      [SoapElement(ElementName="EmpEmailSSL" )]
      [XmlElement(ElementName="EmpEmailSSL"  )]
      public string gxTpr_Empemailssl
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailssl ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailssl = value;
            SetDirty("Empemailssl");
         }
      }

      /// <summary>
      /// A long, the widest of the three numeric fields. Like the others, it starts at zero and has
      /// no range check.
      /// </summary>
      [SoapElement(ElementName="EmpEmailTimeout" )]
      [XmlElement(ElementName="EmpEmailTimeout"  )]
      public long gxTpr_Empemailtimeout
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailtimeout ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailtimeout = value;
            SetDirty("Empemailtimeout");
         }
      }

      [SoapElement(ElementName="EmpEmailUsuario" )]
      [XmlElement(ElementName="EmpEmailUsuario"  )]
      public string gxTpr_Empemailusuario
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailusuario ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailusuario = value;
            SetDirty("Empemailusuario");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Assigns the six strings directly, bypassing the setters and SetDirty, and leaves the
      /// short, int and long as they are. On a reused instance, those three are not returned to
      /// zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailcontrasena = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailhost = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailnombreremitente = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailremitente = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailssl = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailusuario = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by every instance and created lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Protected backing fields, so a subclass writing them directly skips SetDirty.
      /// </summary>
      protected short gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailarchivos ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailcontrasena ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailhost ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailnombreremitente ;
      protected int gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailpuerto ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailremitente ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailssl ;
      protected long gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailtimeout ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosenvioemail_Empemailusuario ;
      #endregion
   }
}
