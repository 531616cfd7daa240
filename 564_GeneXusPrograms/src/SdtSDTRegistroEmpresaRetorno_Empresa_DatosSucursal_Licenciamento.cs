/*
 * Carries four values under the element names LicAmbiente, LicEstado, LicMsgRetorno and
 * LicSucEstado: two short numbers, a string and an int. Properties wrap protected fields and call
 * SetDirty after each assignment. ToJSON writes all four through AddObjectProperty in alphabetical
 * order of their external names. Only the string needs explicit initialization; the numeric fields
 * start at zero by C# default, so an unset instance serializes zeros and an empty message.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Licenciamento")]
   [XmlType(TypeName="SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Licenciamento" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento : GxUserType
   {
      /// <summary>
      /// Sets only the string, because the short and int fields are already zero when the object is
      /// created.
      /// </summary>
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento_Licmsgretorno = "";
      }

      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns null for every key, because the static mapper table is created empty and nothing
      /// in this class adds to it.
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
      /// Emits the numeric fields even when they are zero, so the JSON alone cannot tell an unset
      /// value from a real zero.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("LicAmbiente", gxTpr_Licambiente, false);
         AddObjectProperty("LicEstado", gxTpr_Licestado, false);
         AddObjectProperty("LicMsgRetorno", gxTpr_Licmsgretorno, false);
         AddObjectProperty("LicSucEstado", gxTpr_Licsucestado, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Declared as short, so values outside -32768 to 32767 cannot be stored; reading a larger
      /// number from XML fails rather than truncating.
      /// </summary>
      [SoapElement(ElementName="LicAmbiente" )]
      [XmlElement(ElementName="LicAmbiente"  )]
      public short gxTpr_Licambiente
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento_Licambiente ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento_Licambiente = value;
            SetDirty("Licambiente");
         }
      }

      [SoapElement(ElementName="LicEstado" )]
      [XmlElement(ElementName="LicEstado"  )]
      public short gxTpr_Licestado
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento_Licestado ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento_Licestado = value;
            SetDirty("Licestado");
         }
      }

      [SoapElement(ElementName="LicMsgRetorno" )]
      [XmlElement(ElementName="LicMsgRetorno"  )]
      public string gxTpr_Licmsgretorno
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento_Licmsgretorno ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento_Licmsgretorno = value;
            SetDirty("Licmsgretorno");
         }
      }

      /// <summary>
      /// Declared int, unlike the two short fields, so it accepts the wider range up to 2147483647.
      /// </summary>
      [SoapElement(ElementName="LicSucEstado" )]
      [XmlElement(ElementName="LicSucEstado"  )]
      public int gxTpr_Licsucestado
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento_Licsucestado ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento_Licsucestado = value;
            SetDirty("Licsucestado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string; the numeric fields keep whatever value they held, so calling this
      /// on a used instance is not a full reset.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento_Licmsgretorno = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento_Licambiente ;
      protected short gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento_Licestado ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento_Licmsgretorno ;
      protected int gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Licenciamento_Licsucestado ;
      #endregion
   }
}
