/*
 * Holds one UsuariosItem record: three strings and a long, exposed as UsrCorreoAcceso, UsrEstado,
 * UsrNombre and UsrPerfil to XmlSerializer, SOAP and JSON. Each property setter stores the value
 * and then calls SetDirty with the field's internal name; getters return the field unchanged.
 * ToJSON writes all four values. Both constructors leave the strings empty, while the long starts
 * at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.UsuariosItem")]
   [XmlType(TypeName="SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.UsuariosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem : GxUserType
   {
      /// <summary>
      /// Gives the three strings empty values, so XML output contains empty elements instead of
      /// omitting them as XmlSerializer does for null strings; context is not assigned here.
      /// </summary>
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem_Usrcorreoacceso = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem_Usrestado = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem_Usrnombre = "";
      }

      /// <summary>
      /// Assigns context first, then runs initialize, which repeats the same empty-string defaults
      /// as the parameterless constructor.
      /// </summary>
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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
      /// Reads through the getters, which have no side effects, so building JSON does not alter any
      /// field of this object.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("UsrCorreoAcceso", gxTpr_Usrcorreoacceso, false);
         AddObjectProperty("UsrEstado", gxTpr_Usrestado, false);
         AddObjectProperty("UsrNombre", gxTpr_Usrnombre, false);
         AddObjectProperty("UsrPerfil", gxTpr_Usrperfil, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="UsrCorreoAcceso" )]
      [XmlElement(ElementName="UsrCorreoAcceso"  )]
      public string gxTpr_Usrcorreoacceso
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem_Usrcorreoacceso ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem_Usrcorreoacceso = value;
            SetDirty("Usrcorreoacceso");
         }
      }

      [SoapElement(ElementName="UsrEstado" )]
      [XmlElement(ElementName="UsrEstado"  )]
      public string gxTpr_Usrestado
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem_Usrestado ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem_Usrestado = value;
            SetDirty("Usrestado");
         }
      }

      [SoapElement(ElementName="UsrNombre" )]
      [XmlElement(ElementName="UsrNombre"  )]
      public string gxTpr_Usrnombre
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem_Usrnombre ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem_Usrnombre = value;
            SetDirty("Usrnombre");
         }
      }

      /// <summary>
      /// Typed long, so the XML value must be a 64-bit integer; a non-numeric or fractional value
      /// fails deserialization.
      /// </summary>
      [SoapElement(ElementName="UsrPerfil" )]
      [XmlElement(ElementName="UsrPerfil"  )]
      public long gxTpr_Usrperfil
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem_Usrperfil ;
         }
         set {
            // SetDirty runs after the assignment, so anything it inspects already sees the new
            // value.
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem_Usrperfil = value;
            SetDirty("Usrperfil");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Clears the strings without calling SetDirty and leaves the long untouched.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem_Usrcorreoacceso = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem_Usrestado = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem_Usrnombre = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by every instance and created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem_Usrcorreoacceso ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem_Usrestado ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem_Usrnombre ;
      protected long gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_UsuariosItem_Usrperfil ;
      #endregion
   }
}
