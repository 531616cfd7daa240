/*
 * Maps one UsuariosItem element of the company registration structure to XML, SOAP and JSON. It
 * carries four text values, two short values and one long value. The text values start as empty
 * strings from either constructor, while the numeric ones keep the language default of zero and
 * are not touched by initialize. Each setter stores its value and names the member to SetDirty,
 * and ToJSON writes all seven members on every call in a fixed order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XmlSerializer matches the dotted element and type name with an empty namespace, and the
   /// ServiceModel attribute routes WCF through XmlSerializer.
   /// </summary>
   [XmlRoot(ElementName="SDTRegistroEmpresa.Empresa.DatosSucursal.UsuariosItem")]
   [XmlType(TypeName="SDTRegistroEmpresa.Empresa.DatosSucursal.UsuariosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem : GxUserType
   {
      /// <summary>
      /// Sets the four strings itself, without calling initialize or assigning context.
      /// </summary>
      public SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrcontrasena = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrcorreoacceso = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrestado = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrnombre = "";
      }

      /// <summary>
      /// Stores the caller's context, then lets initialize set the same empty strings.
      /// </summary>
      public SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks names up in a private static table shared across instances; it is created empty on
      /// first call and never filled here, so it returns null for every name.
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
      /// Writes every member unconditionally, so zeros and empty strings appear as real values
      /// rather than being omitted.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("UsrAccion", gxTpr_Usraccion, false);
         AddObjectProperty("UsrContrasena", gxTpr_Usrcontrasena, false);
         AddObjectProperty("UsrCorreoAcceso", gxTpr_Usrcorreoacceso, false);
         AddObjectProperty("UsrEstado", gxTpr_Usrestado, false);
         AddObjectProperty("UsrLogin", gxTpr_Usrlogin, false);
         AddObjectProperty("UsrNombre", gxTpr_Usrnombre, false);
         AddObjectProperty("UsrPerfil", gxTpr_Usrperfil, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// UsrAccion accepts any short; no check limits it to particular values.
      /// </summary>
      [SoapElement(ElementName="UsrAccion" )]
      [XmlElement(ElementName="UsrAccion"  )]
      public short gxTpr_Usraccion
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usraccion ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usraccion = value;
            SetDirty("Usraccion");
         }
      }

      /// <summary>
      /// Text setters store the value as given, null included, and report the lowercase member name
      /// to SetDirty.
      /// </summary>
      [SoapElement(ElementName="UsrContrasena" )]
      [XmlElement(ElementName="UsrContrasena"  )]
      public string gxTpr_Usrcontrasena
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrcontrasena ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrcontrasena = value;
            SetDirty("Usrcontrasena");
         }
      }

      [SoapElement(ElementName="UsrCorreoAcceso" )]
      [XmlElement(ElementName="UsrCorreoAcceso"  )]
      public string gxTpr_Usrcorreoacceso
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrcorreoacceso ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrcorreoacceso = value;
            SetDirty("Usrcorreoacceso");
         }
      }

      [SoapElement(ElementName="UsrEstado" )]
      [XmlElement(ElementName="UsrEstado"  )]
      public string gxTpr_Usrestado
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrestado ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrestado = value;
            SetDirty("Usrestado");
         }
      }

      /// <summary>
      /// UsrLogin is a short, not a bool, so it can hold values other than 0 and 1.
      /// </summary>
      [SoapElement(ElementName="UsrLogin" )]
      [XmlElement(ElementName="UsrLogin"  )]
      public short gxTpr_Usrlogin
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrlogin ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrlogin = value;
            SetDirty("Usrlogin");
         }
      }

      [SoapElement(ElementName="UsrNombre" )]
      [XmlElement(ElementName="UsrNombre"  )]
      public string gxTpr_Usrnombre
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrnombre ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrnombre = value;
            SetDirty("Usrnombre");
         }
      }

      /// <summary>
      /// UsrPerfil is the only long in this type; like the shorts, it is written to JSON as a
      /// number.
      /// </summary>
      [SoapElement(ElementName="UsrPerfil" )]
      [XmlElement(ElementName="UsrPerfil"  )]
      public long gxTpr_Usrperfil
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrperfil ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrperfil = value;
            SetDirty("Usrperfil");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Clears only the four strings; calling it again on a filled instance leaves UsrAccion,
      /// UsrLogin and UsrPerfil as they were.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrcontrasena = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrcorreoacceso = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrestado = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrnombre = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// The numeric fields have no initializer and start at zero on every new instance.
      /// </summary>
      protected short gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usraccion ;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrcontrasena ;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrcorreoacceso ;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrestado ;
      protected short gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrlogin ;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrnombre ;
      protected long gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_UsuariosItem_Usrperfil ;
      #endregion
   }
}
