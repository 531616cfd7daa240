/*
 * One list entry holding EmpCodigo, EmpSucCodDGI, a validity date, EmpSucSequencial and the two
 * booleans Excluir and Novovigenciaatual. Code reads and writes the date as a DateTime through
 * gxTpr_Empsucfechavigencia. XmlSerializer uses a string twin instead, because the DateTime
 * property is marked XmlIgnore. DateTime.MinValue stands for no date: the twin returns null for
 * it, which XML writes as a nil element, and incoming text is parsed back with DateTimeUtil.CToD2.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTTNUC007CodigosSucursalItem")]
   [XmlType(TypeName="SDTTNUC007CodigosSucursalItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem : GxUserType
   {
      /// <summary>
      /// The date is left at default(DateTime), which equals DateTime.MinValue, so an instance
      /// built here already reads as having no date.
      /// </summary>
      public SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem( IGxContext context )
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
         // The shared static mapper is never filled in this class, so every name maps to null.
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpSucCodDGI", gxTpr_Empsuccoddgi, false);
         // Only the date is converted before writing, turned into text by DToC2; the other five
         // values go in unchanged. No MinValue check is made here, so an unset date still produces
         // a JSON value while XML shows nil.
         AddObjectProperty("EmpSucFechaVigencia", DateTimeUtil.DToC2( gxTpr_Empsucfechavigencia), false);
         AddObjectProperty("EmpSucSequencial", gxTpr_Empsucsequencial, false);
         AddObjectProperty("Excluir", gxTpr_Excluir, false);
         AddObjectProperty("Novovigenciaatual", gxTpr_Novovigenciaatual, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpSucCodDGI" )]
      [XmlElement(ElementName="EmpSucCodDGI"  )]
      public short gxTpr_Empsuccoddgi
      {
         get {
            return gxTv_SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem_Empsuccoddgi ;
         }
         set {
            gxTv_SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem_Empsuccoddgi = value;
            SetDirty("Empsuccoddgi");
         }
      }

      [SoapElement(ElementName="EmpSucFechaVigencia" )]
      [XmlElement(ElementName="EmpSucFechaVigencia" , IsNullable=true )]
      public string gxTpr_Empsucfechavigencia_Nullable
      {
         get {
            // Example: a freshly initialised item holds DateTime.MinValue, so this returns null
            // and the element is written as nil rather than as a date string.
            if ( gxTv_SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem_Empsucfechavigencia == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem_Empsucfechavigencia).value ;
         }
         set {
            // Unlike the typed setter below, this one does not call SetDirty, so dates that arrive
            // through XML deserialisation are stored without being reported.
            gxTv_SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem_Empsucfechavigencia = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Empsucfechavigencia
      {
         get {
            return gxTv_SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem_Empsucfechavigencia ;
         }
         set {
            gxTv_SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem_Empsucfechavigencia = value;
            SetDirty("Empsucfechavigencia");
         }
      }

      [SoapElement(ElementName="EmpSucSequencial" )]
      [XmlElement(ElementName="EmpSucSequencial"  )]
      public long gxTpr_Empsucsequencial
      {
         get {
            return gxTv_SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem_Empsucsequencial ;
         }
         set {
            gxTv_SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem_Empsucsequencial = value;
            SetDirty("Empsucsequencial");
         }
      }

      [SoapElement(ElementName="Excluir" )]
      [XmlElement(ElementName="Excluir"  )]
      public bool gxTpr_Excluir
      {
         get {
            return gxTv_SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem_Excluir ;
         }
         set {
            gxTv_SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem_Excluir = value;
            SetDirty("Excluir");
         }
      }

      [SoapElement(ElementName="Novovigenciaatual" )]
      [XmlElement(ElementName="Novovigenciaatual"  )]
      public bool gxTpr_Novovigenciaatual
      {
         get {
            return gxTv_SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem_Novovigenciaatual ;
         }
         set {
            gxTv_SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem_Novovigenciaatual = value;
            SetDirty("Novovigenciaatual");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the date is reset. The numbers and flags keep their language defaults of 0 and false,
      /// and a later call leaves any assigned values untouched.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem_Empsucfechavigencia = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem_Empcodigo ;
      protected short gxTv_SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem_Empsuccoddgi ;
      protected DateTime gxTv_SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem_Empsucfechavigencia ;
      protected long gxTv_SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem_Empsucsequencial ;
      protected bool gxTv_SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem_Excluir ;
      protected bool gxTv_SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem_Novovigenciaatual ;
      #endregion
   }
}
