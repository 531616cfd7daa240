/*
 * Represents one certificate row, an id, company name, RUT and due date, as a GeneXus user type
 * for XML, SOAP and JSON. The due date lives in a DateTime field where DateTime.MinValue stands
 * for no date; code uses gxTpr_Vencimiento, while XML and SOAP go through the string property
 * gxTpr_Vencimiento_Nullable, which turns that marker into a nil element. Strings start empty from
 * either constructor.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="DashCertificadosItem")]
   [XmlType(TypeName="DashCertificadosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDashCertificados_DashCertificadosItem : GxUserType
   {
      /// <summary>
      /// The date is not set here, but a DateTime field already defaults to DateTime.MinValue,
      /// matching what initialize assigns.
      /// </summary>
      public SdtDashCertificados_DashCertificadosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtDashCertificados_DashCertificadosItem_Id = "";
         gxTv_SdtDashCertificados_DashCertificadosItem_Razonsocial = "";
         gxTv_SdtDashCertificados_DashCertificadosItem_Rut = "";
      }

      public SdtDashCertificados_DashCertificadosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lookups hit a static table that starts empty and is never filled here, so every key maps
      /// to null.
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
      /// The JSON key is lowercase id, matching the XML element, while the RUT and VENCIMIENTO keys
      /// are uppercase; the date goes through TToC2 even when unset.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("id", gxTpr_Id, false);
         AddObjectProperty("Razonsocial", gxTpr_Razonsocial, false);
         AddObjectProperty("RUT", gxTpr_Rut, false);
         AddObjectProperty("VENCIMIENTO", DateTimeUtil.TToC2( gxTpr_Vencimiento), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="id" )]
      [XmlElement(ElementName="id"  )]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtDashCertificados_DashCertificadosItem_Id ;
         }
         set {
            gxTv_SdtDashCertificados_DashCertificadosItem_Id = value;
            SetDirty("Id");
         }
      }

      [SoapElement(ElementName="Razonsocial" )]
      [XmlElement(ElementName="Razonsocial"  )]
      public string gxTpr_Razonsocial
      {
         get {
            return gxTv_SdtDashCertificados_DashCertificadosItem_Razonsocial ;
         }
         set {
            gxTv_SdtDashCertificados_DashCertificadosItem_Razonsocial = value;
            SetDirty("Razonsocial");
         }
      }

      [SoapElement(ElementName="RUT" )]
      [XmlElement(ElementName="RUT"  )]
      public string gxTpr_Rut
      {
         get {
            return gxTv_SdtDashCertificados_DashCertificadosItem_Rut ;
         }
         set {
            gxTv_SdtDashCertificados_DashCertificadosItem_Rut = value;
            SetDirty("Rut");
         }
      }

      /// <summary>
      /// Returns null for MinValue so the element is written as nil; any other date is formatted
      /// with GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="VENCIMIENTO" )]
      [XmlElement(ElementName="VENCIMIENTO" , IsNullable=true )]
      public string gxTpr_Vencimiento_Nullable
      {
         get {
            if ( gxTv_SdtDashCertificados_DashCertificadosItem_Vencimiento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtDashCertificados_DashCertificadosItem_Vencimiento).value ;
         }
         // CToT2 parses the incoming text into the field, and no SetDirty call is made on this
         // path.
         set {
            gxTv_SdtDashCertificados_DashCertificadosItem_Vencimiento = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Excluded from XML and SOAP; this is the typed access to the date, and its setter reports
      /// "Vencimiento" to SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Vencimiento
      {
         get {
            return gxTv_SdtDashCertificados_DashCertificadosItem_Vencimiento ;
         }
         set {
            gxTv_SdtDashCertificados_DashCertificadosItem_Vencimiento = value;
            SetDirty("Vencimiento");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Called by the context constructor to give the strings empty text and the date its MinValue
      /// no-date marker.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDashCertificados_DashCertificadosItem_Id = "";
         gxTv_SdtDashCertificados_DashCertificadosItem_Razonsocial = "";
         gxTv_SdtDashCertificados_DashCertificadosItem_Rut = "";
         gxTv_SdtDashCertificados_DashCertificadosItem_Vencimiento = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtDashCertificados_DashCertificadosItem_Id ;
      protected string gxTv_SdtDashCertificados_DashCertificadosItem_Razonsocial ;
      protected string gxTv_SdtDashCertificados_DashCertificadosItem_Rut ;
      protected DateTime gxTv_SdtDashCertificados_DashCertificadosItem_Vencimiento ;
      #endregion
   }
}
