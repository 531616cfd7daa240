/*
 * Holds three values, a short code, a validity date and a long sequence number, and serializes
 * them under fixed element names to XML or SOAP and to JSON. The context constructor stores the
 * context and runs initialize, which sets the date to DateTime.MinValue. That value stands for "no
 * date": the nullable string property maps it to null for XML. Every typed setter passes its field
 * name to SetDirty. ToJSON reads the same typed properties and writes one key for each field.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizacionPDERetorno.SucursalItem.CodSucDGI")]
   [XmlType(TypeName="SDTSincronizacionPDERetorno.SucursalItem.CodSucDGI" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI : GxUserType
   {
      public SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context before initialize runs, so the object is set up the same way as by the
      /// parameterless constructor.
      /// </summary>
      public SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds the static table on the first call. It starts empty here, and a Hashtable lookup of
      /// a missing key returns null, so an unmapped name gives null.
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
      /// The includeState flag is not read here. The same three keys are always written, and the
      /// date is first turned to text through DateTimeUtil.TToC2.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpSucCodDGI", gxTpr_Empsuccoddgi, false);
         AddObjectProperty("EmpSucFechaVigencia", DateTimeUtil.TToC2( gxTpr_Empsucfechavigencia), false);
         AddObjectProperty("EmpSucSequencial", gxTpr_Empsucsequencial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpSucCodDGI" )]
      [XmlElement(ElementName="EmpSucCodDGI"  )]
      public short gxTpr_Empsuccoddgi
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI_Empsuccoddgi ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI_Empsuccoddgi = value;
            SetDirty("Empsuccoddgi");
         }
      }

      /// <summary>
      /// XML-facing view of the date. For example, a field left at DateTime.MinValue serializes as
      /// a null element instead of a date string. Unlike the DateTime property, this setter parses
      /// the text through DateTimeUtil.CToT2 and does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="EmpSucFechaVigencia" )]
      [XmlElement(ElementName="EmpSucFechaVigencia" , IsNullable=true )]
      public string gxTpr_Empsucfechavigencia_Nullable
      {
         get {
            if ( gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI_Empsucfechavigencia == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI_Empsucfechavigencia).value ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI_Empsucfechavigencia = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Empsucfechavigencia
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI_Empsucfechavigencia ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI_Empsucfechavigencia = value;
            SetDirty("Empsucfechavigencia");
         }
      }

      [SoapElement(ElementName="EmpSucSequencial" )]
      [XmlElement(ElementName="EmpSucSequencial"  )]
      public long gxTpr_Empsucsequencial
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI_Empsucsequencial ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI_Empsucsequencial = value;
            SetDirty("Empsucsequencial");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Sets DateTime.MinValue, the value that the nullable property turns into null.
         gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI_Empsucfechavigencia = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI_Empsuccoddgi ;
      protected DateTime gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI_Empsucfechavigencia ;
      protected long gxTv_SdtSDTSincronizacionPDERetorno_SucursalItem_CodSucDGI_Empsucsequencial ;
      #endregion
   }
}
