/*
 * Holds one entry that pairs an effective date with a short code, and converts it to and from XML
 * and JSON. Callers use the context constructor, which runs initialize; the XML serializer uses
 * the parameterless one. The date is exposed twice. A DateTime property serves code and marks the
 * change through SetDirty. A string property is the only one XML sees, and it turns
 * DateTime.MinValue into null. ToJSON reads the same fields back through the DateTime and short
 * getters.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.CodigosSucursalItem")]
   [XmlType(TypeName="SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.CodigosSucursalItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem : GxUserType
   {
      /// <summary>
      /// The XML serializer needs a public parameterless constructor. This one sets no context and
      /// skips initialize, but the date field still starts at default(DateTime), which equals
      /// DateTime.MinValue, so the no-date state holds on both paths.
      /// </summary>
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The map is created empty on first use and this class never adds to it, so every lookup
         // returns null. A null key would make the Hashtable indexer throw.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         // Passes true, but the overload below never reads includeState, so both calls write the
         // same two keys.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // The date is converted with DateTimeUtil.TToC2 here, while the XML property uses
         // GxDatetimeString, so JSON and XML need not share one date format.
         AddObjectProperty("SucCodFechaVigencia", DateTimeUtil.TToC2( gxTpr_Succodfechavigencia), false);
         AddObjectProperty("SucCodSucursal", gxTpr_Succodsucursal, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="SucCodFechaVigencia" )]
      [XmlElement(ElementName="SucCodFechaVigencia" , IsNullable=true )]
      public string gxTpr_Succodfechavigencia_Nullable
      {
         get {
            // DateTime.MinValue stands for no date. Returning null lets IsNullable write the
            // element as nil instead of a formatted minimum date.
            if ( gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem_Succodfechavigencia == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem_Succodfechavigencia).value ;
         }
         set {
            // Unlike the DateTime setter below, this setter does not call SetDirty, so a date read
            // from XML is stored without being marked.
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem_Succodfechavigencia = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Succodfechavigencia
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem_Succodfechavigencia ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem_Succodfechavigencia = value;
            SetDirty("Succodfechavigencia");
         }
      }

      [SoapElement(ElementName="SucCodSucursal" )]
      [XmlElement(ElementName="SucCodSucursal"  )]
      public short gxTpr_Succodsucursal
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem_Succodsucursal ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem_Succodsucursal = value;
            SetDirty("Succodsucursal");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Resets the date to the no-date value that the nullable getter turns into null. The raw
         // field write skips SetDirty.
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem_Succodfechavigencia = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The map is static, so one map, empty in this class, is shared by every instance.
      /// </summary>
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem_Succodfechavigencia ;
      protected short gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_CodigosSucursalItem_Succodsucursal ;
      #endregion
   }
}
