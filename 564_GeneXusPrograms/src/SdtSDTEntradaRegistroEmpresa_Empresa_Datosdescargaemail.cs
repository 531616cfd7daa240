/*
 * Carries six strings, a long and an int under element names that all start with EmpEmailDescarga,
 * so one instance can be read or written as XML, SOAP or JSON. Each value sits in a protected
 * field behind a gxTpr_ property whose setter stores it and then passes a lowercase name to
 * SetDirty. ToJSON hands all eight properties to AddObjectProperty, in alphabetical order of their
 * external names. Both constructors leave the strings empty and the numbers at zero, so no getter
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
   /// The dotted root and type name with an empty namespace fix the element names in serialized
   /// output. XmlSerializerFormat makes a WCF service contract use XmlSerializer, which in turn
   /// needs the public parameterless constructor below.
   /// </summary>
   [XmlRoot(ElementName="SDTEntradaRegistroEmpresa.Empresa.Datosdescargaemail")]
   [XmlType(TypeName="SDTEntradaRegistroEmpresa.Empresa.Datosdescargaemail" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail : GxUserType
   {
      /// <summary>
      /// Serializers call this one. It sets no context and empties by direct assignment the same
      /// six strings that initialize clears, while the long and int keep their default zero.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescarga = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargacontrasena = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargadirectorioguardar = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargaguardar = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargahost = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargassl = "";
      }

      /// <summary>
      /// Stores the context on the instance before initialize runs, so the result matches the
      /// parameterless constructor except that context is set.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is built on the first call and nothing in this class adds entries, so any
      /// non-null key finds nothing and the cast yields null. A null key makes Hashtable throw
      /// ArgumentNullException.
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
         // Keys are the mixed-case names used in XmlElement, not the lowercase names given to
         // SetDirty, so JSON and XML agree on names. Every call passes false as the last argument.
         AddObjectProperty("EmpEmailDescarga", gxTpr_Empemaildescarga, false);
         AddObjectProperty("EmpEmailDescargaCantidadLeidos", gxTpr_Empemaildescargacantidadleidos, false);
         AddObjectProperty("EmpEmailDescargaContrasena", gxTpr_Empemaildescargacontrasena, false);
         AddObjectProperty("EmpEmailDescargaDirectorioGuardar", gxTpr_Empemaildescargadirectorioguardar, false);
         AddObjectProperty("EmpEmailDescargaGuardar", gxTpr_Empemaildescargaguardar, false);
         AddObjectProperty("EmpEmailDescargaHost", gxTpr_Empemaildescargahost, false);
         AddObjectProperty("EmpEmailDescargaPuerto", gxTpr_Empemaildescargapuerto, false);
         AddObjectProperty("EmpEmailDescargaSSL", gxTpr_Empemaildescargassl, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every property pairs SoapElement and XmlElement with one name, so renaming it changes the
      /// element in both formats at once.
      /// </summary>
      [SoapElement(ElementName="EmpEmailDescarga" )]
      [XmlElement(ElementName="EmpEmailDescarga"  )]
      public string gxTpr_Empemaildescarga
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescarga ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescarga = value;
            // No comparison comes first, so assigning an unchanged value still reaches SetDirty.
            SetDirty("Empemaildescarga");
         }
      }

      [SoapElement(ElementName="EmpEmailDescargaCantidadLeidos" )]
      [XmlElement(ElementName="EmpEmailDescargaCantidadLeidos"  )]
      public long gxTpr_Empemaildescargacantidadleidos
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargacantidadleidos ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargacantidadleidos = value;
            SetDirty("Empemaildescargacantidadleidos");
         }
      }

      [SoapElement(ElementName="EmpEmailDescargaContrasena" )]
      [XmlElement(ElementName="EmpEmailDescargaContrasena"  )]
      public string gxTpr_Empemaildescargacontrasena
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargacontrasena ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargacontrasena = value;
            SetDirty("Empemaildescargacontrasena");
         }
      }

      [SoapElement(ElementName="EmpEmailDescargaDirectorioGuardar" )]
      [XmlElement(ElementName="EmpEmailDescargaDirectorioGuardar"  )]
      public string gxTpr_Empemaildescargadirectorioguardar
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargadirectorioguardar ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargadirectorioguardar = value;
            SetDirty("Empemaildescargadirectorioguardar");
         }
      }

      [SoapElement(ElementName="EmpEmailDescargaGuardar" )]
      [XmlElement(ElementName="EmpEmailDescargaGuardar"  )]
      public string gxTpr_Empemaildescargaguardar
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargaguardar ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargaguardar = value;
            SetDirty("Empemaildescargaguardar");
         }
      }

      [SoapElement(ElementName="EmpEmailDescargaHost" )]
      [XmlElement(ElementName="EmpEmailDescargaHost"  )]
      public string gxTpr_Empemaildescargahost
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargahost ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargahost = value;
            SetDirty("Empemaildescargahost");
         }
      }

      /// <summary>
      /// An int with no range check in the setter, so zero and negative values are stored as given.
      /// </summary>
      [SoapElement(ElementName="EmpEmailDescargaPuerto" )]
      [XmlElement(ElementName="EmpEmailDescargaPuerto"  )]
      public int gxTpr_Empemaildescargapuerto
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargapuerto ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargapuerto = value;
            SetDirty("Empemaildescargapuerto");
         }
      }

      [SoapElement(ElementName="EmpEmailDescargaSSL" )]
      [XmlElement(ElementName="EmpEmailDescargaSSL"  )]
      public string gxTpr_Empemaildescargassl
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargassl ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargassl = value;
            SetDirty("Empemaildescargassl");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Writes the six string fields directly, so SetDirty is not called, and leaves the long and
      /// int alone. On an instance already in use, those two keep their values rather than
      /// returning to zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescarga = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargacontrasena = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargadirectorioguardar = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargaguardar = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargahost = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargassl = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table shared by every instance, created lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Protected fields let a subclass read or write values without going through the setters,
      /// and so without SetDirty.
      /// </summary>
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescarga ;
      protected long gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargacantidadleidos ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargacontrasena ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargadirectorioguardar ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargaguardar ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargahost ;
      protected int gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargapuerto ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Datosdescargaemail_Empemaildescargassl ;
      #endregion
   }
}
