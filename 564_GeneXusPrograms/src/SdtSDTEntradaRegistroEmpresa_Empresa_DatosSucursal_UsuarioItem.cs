/*
 * Describes one UsuarioItem entry as a GeneXus user type: six string members and UsrLogin, which
 * is a decimal. Serialization to XML, SOAP and JSON uses matching element names. The strings start
 * empty and UsrLogin starts at the decimal default 0. Setters store values as given and pass a
 * differently cased member name to SetDirty. ToJSON writes all seven members in a fixed order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Root and type name are the dotted path with an empty namespace.
   /// </summary>
   [XmlRoot(ElementName="SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.UsuarioItem")]
   [XmlType(TypeName="SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.UsuarioItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem : GxUserType
   {
      /// <summary>
      /// Serializer constructor: empties the six strings directly. UsrLogin is not assigned, so it
      /// keeps the default 0.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usraccion = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrcontrasena = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrcorreoacceso = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrestado = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrnombre = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrperfil = "";
      }

      /// <summary>
      /// Stores the context, then initialize empties the strings; UsrLogin starts at 0 on a new
      /// object.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// A static map created on first use and filled nowhere in this class, so any name yields
      /// null.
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
      /// All members are always written. UsrLogin goes out as a decimal number, for example 0 when
      /// never set, and the strings go out as given, including empty ones.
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
      /// Stored without checks. SetDirty gets "Usraccion" while the serialized name is "UsrAccion".
      /// </summary>
      [SoapElement(ElementName="UsrAccion" )]
      [XmlElement(ElementName="UsrAccion"  )]
      public string gxTpr_Usraccion
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usraccion ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usraccion = value;
            SetDirty("Usraccion");
         }
      }

      /// <summary>
      /// Follows the same rule as the other strings: it is stored as given, and ToJSON writes it.
      /// </summary>
      [SoapElement(ElementName="UsrContrasena" )]
      [XmlElement(ElementName="UsrContrasena"  )]
      public string gxTpr_Usrcontrasena
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrcontrasena ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrcontrasena = value;
            SetDirty("Usrcontrasena");
         }
      }

      /// <summary>
      /// Any text is accepted, and no format check is made here.
      /// </summary>
      [SoapElement(ElementName="UsrCorreoAcceso" )]
      [XmlElement(ElementName="UsrCorreoAcceso"  )]
      public string gxTpr_Usrcorreoacceso
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrcorreoacceso ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrcorreoacceso = value;
            SetDirty("Usrcorreoacceso");
         }
      }

      /// <summary>
      /// A free-form string. An empty value is serialized as empty, not left out.
      /// </summary>
      [SoapElement(ElementName="UsrEstado" )]
      [XmlElement(ElementName="UsrEstado"  )]
      public string gxTpr_Usrestado
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrestado ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrestado = value;
            SetDirty("Usrestado");
         }
      }

      /// <summary>
      /// The only numeric member. As a decimal it has no empty state, so it reads and serializes as
      /// 0 until it is set.
      /// </summary>
      [SoapElement(ElementName="UsrLogin" )]
      [XmlElement(ElementName="UsrLogin"  )]
      public decimal gxTpr_Usrlogin
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrlogin ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrlogin = value;
            SetDirty("Usrlogin");
         }
      }

      [SoapElement(ElementName="UsrNombre" )]
      [XmlElement(ElementName="UsrNombre"  )]
      public string gxTpr_Usrnombre
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrnombre ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrnombre = value;
            SetDirty("Usrnombre");
         }
      }

      /// <summary>
      /// The last member ToJSON writes. The setter passes "Usrperfil" to SetDirty.
      /// </summary>
      [SoapElement(ElementName="UsrPerfil" )]
      [XmlElement(ElementName="UsrPerfil"  )]
      public string gxTpr_Usrperfil
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrperfil ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrperfil = value;
            SetDirty("Usrperfil");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empties the six strings by direct writes, with no SetDirty calls. UsrLogin is left as it
      /// is: a value of 7 set earlier is still 7 after a later call.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usraccion = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrcontrasena = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrcorreoacceso = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrestado = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrnombre = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrperfil = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usraccion ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrcontrasena ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrcorreoacceso ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrestado ;
      /// <summary>
      /// No initializer and not reset by initialize, so it keeps the default 0 or whatever was last
      /// set.
      /// </summary>
      protected decimal gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrlogin ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrnombre ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_UsuarioItem_Usrperfil ;
      #endregion
   }
}
