/*
 * Holds seven values: two short codes, two long codes, a string, a bool flag and a Guid, ready for
 * XML, SOAP and JSON through the GxUserType base. Each setter stores its value and calls SetDirty
 * with the field name, so the base class can track assignments. ToJSON reads the values back
 * through the getters. Only the string and the Guid are given start values, because the numbers
 * and the flag default to zero and false.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.Encabezado")]
   [XmlType(TypeName="SDTEnvioCFE.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_Encabezado : GxUserType
   {
      /// <summary>
      /// Serializer constructor: only the string is set, because the Guid field already holds
      /// Guid.Empty by default, the same value initialize assigns.
      /// </summary>
      public SdtSDTEnvioCFE_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_Encabezado_Empruc = "";
      }

      public SdtSDTEnvioCFE_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// A static table, created on the first call and shared by all instances; nothing fills it
      /// here, so any name maps to null.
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
      /// Ignores includeState and writes the seven values in a fixed order; the key isOffline
      /// starts with a lower-case letter to match its XML element name, unlike the other keys.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCodDGISucursal", gxTpr_Empcoddgisucursal, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EnvioFuncao", gxTpr_Enviofuncao, false);
         AddObjectProperty("isOffline", gxTpr_Isoffline, false);
         AddObjectProperty("PdeCodigo", gxTpr_Pdecodigo, false);
         AddObjectProperty("ReqGUID", gxTpr_Reqguid, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodDGISucursal" )]
      [XmlElement(ElementName="EmpCodDGISucursal"  )]
      public short gxTpr_Empcoddgisucursal
      {
         get {
            return gxTv_SdtSDTEnvioCFE_Encabezado_Empcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_Encabezado_Empcoddgisucursal = value;
            SetDirty("Empcoddgisucursal");
         }
      }

      /// <summary>
      /// EmpCodigo and PdeCodigo are longs, so values up to 9,223,372,036,854,775,807 fit.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTEnvioCFE_Encabezado_Empcodigo ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_Encabezado_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTEnvioCFE_Encabezado_Empruc ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_Encabezado_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="EnvioFuncao" )]
      [XmlElement(ElementName="EnvioFuncao"  )]
      public short gxTpr_Enviofuncao
      {
         get {
            return gxTv_SdtSDTEnvioCFE_Encabezado_Enviofuncao ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_Encabezado_Enviofuncao = value;
            SetDirty("Enviofuncao");
         }
      }

      /// <summary>
      /// A bool with no start value, so it reads false until assigned; the XML element isOffline
      /// holds true or false.
      /// </summary>
      [SoapElement(ElementName="isOffline" )]
      [XmlElement(ElementName="isOffline"  )]
      public bool gxTpr_Isoffline
      {
         get {
            return gxTv_SdtSDTEnvioCFE_Encabezado_Isoffline ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_Encabezado_Isoffline = value;
            SetDirty("Isoffline");
         }
      }

      [SoapElement(ElementName="PdeCodigo" )]
      [XmlElement(ElementName="PdeCodigo"  )]
      public long gxTpr_Pdecodigo
      {
         get {
            return gxTv_SdtSDTEnvioCFE_Encabezado_Pdecodigo ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_Encabezado_Pdecodigo = value;
            SetDirty("Pdecodigo");
         }
      }

      /// <summary>
      /// XmlSerializer writes this in the standard text form of a Guid; an unassigned value is
      /// Guid.Empty and, because Guid is a value type, it is still written as an element.
      /// </summary>
      [SoapElement(ElementName="ReqGUID" )]
      [XmlElement(ElementName="ReqGUID"  )]
      public Guid gxTpr_Reqguid
      {
         get {
            return gxTv_SdtSDTEnvioCFE_Encabezado_Reqguid ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_Encabezado_Reqguid = value;
            SetDirty("Reqguid");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the string to empty and the Guid to Guid.Empty; the other fields are left at their
      /// type defaults.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_Encabezado_Empruc = "";
         gxTv_SdtSDTEnvioCFE_Encabezado_Reqguid = Guid.Empty;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTEnvioCFE_Encabezado_Empcoddgisucursal ;
      protected long gxTv_SdtSDTEnvioCFE_Encabezado_Empcodigo ;
      protected string gxTv_SdtSDTEnvioCFE_Encabezado_Empruc ;
      protected short gxTv_SdtSDTEnvioCFE_Encabezado_Enviofuncao ;
      protected bool gxTv_SdtSDTEnvioCFE_Encabezado_Isoffline ;
      protected long gxTv_SdtSDTEnvioCFE_Encabezado_Pdecodigo ;
      protected Guid gxTv_SdtSDTEnvioCFE_Encabezado_Reqguid ;
      #endregion
   }
}
