/*
 * Holds one branch-code item of three values (an action code, a validity date and a branch number)
 * and turns them into JSON through ToJSON and into XML or SOAP through the attributed properties.
 * Each typed setter stores its value and then calls SetDirty with the field name. The date is kept
 * as a DateTime, where DateTime.MinValue means no date. XML sees the date only through the string
 * wrapper, which turns that marker into nil.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresa.Empresa.DatosSucursal.CodigosSucursalItem")]
   [XmlType(TypeName="SDTRegistroEmpresa.Empresa.DatosSucursal.CodigosSucursalItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem : GxUserType
   {
      /// <summary>
      /// Leaves the date at default(DateTime), which equals DateTime.MinValue, so an item built
      /// here starts in the same no-date state that initialize sets.
      /// </summary>
      public SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context before calling initialize so the instance carries the caller's context;
      /// both short fields start at 0.
      /// </summary>
      public SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks the key up in a static table that is created on the first call and shared by every
      /// instance of this class; a key with no entry gives null.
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
         AddObjectProperty("SucCodAccion", gxTpr_Succodaccion, false);
         // The date goes out as text through DateTimeUtil.DToC2, so JSON carries a string rather
         // than a DateTime value.
         AddObjectProperty("SucCodFechaVigencia", DateTimeUtil.DToC2( gxTpr_Succodfechavigencia), false);
         AddObjectProperty("SucCodSucursal", gxTpr_Succodsucursal, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="SucCodAccion" )]
      [XmlElement(ElementName="SucCodAccion"  )]
      public short gxTpr_Succodaccion
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodaccion ;
         }
         // Stores the action code as given, with no range check, then passes the field name to
         // SetDirty.
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodaccion = value;
            SetDirty("Succodaccion");
         }
      }

      [SoapElement(ElementName="SucCodFechaVigencia" )]
      [XmlElement(ElementName="SucCodFechaVigencia" , IsNullable=true )]
      public string gxTpr_Succodfechavigencia_Nullable
      {
         get {
            // DateTime.MinValue is the no-date marker, so an item whose date was never set is
            // written as xsi:nil instead of a formatted date.
            if ( gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodfechavigencia == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodfechavigencia).value ;
         }
         // Parses the incoming text with DateTimeUtil.CToD2. Unlike the DateTime setter below,
         // this path makes no SetDirty call, so dates read from XML reach the field without one.
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodfechavigencia = DateTimeUtil.CToD2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so the date is serialized only once, through the nullable string
      /// property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Succodfechavigencia
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodfechavigencia ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodfechavigencia = value;
            SetDirty("Succodfechavigencia");
         }
      }

      [SoapElement(ElementName="SucCodSucursal" )]
      [XmlElement(ElementName="SucCodSucursal"  )]
      public short gxTpr_Succodsucursal
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodsucursal ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodsucursal = value;
            SetDirty("Succodsucursal");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodfechavigencia = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodaccion ;
      protected DateTime gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodfechavigencia ;
      protected short gxTv_SdtSDTRegistroEmpresa_Empresa_DatosSucursal_CodigosSucursalItem_Succodsucursal ;
      #endregion
   }
}
