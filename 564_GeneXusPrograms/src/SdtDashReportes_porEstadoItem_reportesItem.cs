/*
 * One reportes entry holding the date-time Fechafirma and the string RUT. As in DashContexto, the
 * XmlSerializer sees the date only through the string property gxTpr_Fechafirma_Nullable, which
 * maps DateTime.MinValue to null. ToJSON instead reads the DateTime property and formats it with
 * DateTimeUtil.TToC2.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="DashReportes.porEstadoItem.reportesItem")]
   [XmlType(TypeName="DashReportes.porEstadoItem.reportesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDashReportes_porEstadoItem_reportesItem : GxUserType
   {
      public SdtDashReportes_porEstadoItem_reportesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtDashReportes_porEstadoItem_reportesItem_Rut = "";
      }

      public SdtDashReportes_porEstadoItem_reportesItem( IGxContext context )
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
      /// Both keys are always written in this order. An unset Fechafirma is still passed to TToC2
      /// as DateTime.MinValue rather than being omitted.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Fechafirma", DateTimeUtil.TToC2( gxTpr_Fechafirma), false);
         AddObjectProperty("RUT", gxTpr_Rut, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// For example, a date left at DateTime.MinValue makes the getter return null, and it is
      /// written as a nil Fechafirma element; any other value is formatted by GxDatetimeString. The
      /// setter converts through DateTimeUtil.CToT2 and does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="Fechafirma" )]
      [XmlElement(ElementName="Fechafirma" , IsNullable=true )]
      public string gxTpr_Fechafirma_Nullable
      {
         get {
            if ( gxTv_SdtDashReportes_porEstadoItem_reportesItem_Fechafirma == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtDashReportes_porEstadoItem_reportesItem_Fechafirma).value ;
         }
         set {
            gxTv_SdtDashReportes_porEstadoItem_reportesItem_Fechafirma = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP; this is the only path that marks Fechafirma dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechafirma
      {
         get {
            return gxTv_SdtDashReportes_porEstadoItem_reportesItem_Fechafirma ;
         }
         set {
            gxTv_SdtDashReportes_porEstadoItem_reportesItem_Fechafirma = value;
            SetDirty("Fechafirma");
         }
      }

      [SoapElement(ElementName="RUT" )]
      [XmlElement(ElementName="RUT"  )]
      public string gxTpr_Rut
      {
         get {
            return gxTv_SdtDashReportes_porEstadoItem_reportesItem_Rut ;
         }
         set {
            gxTv_SdtDashReportes_porEstadoItem_reportesItem_Rut = value;
            SetDirty("Rut");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets Fechafirma to DateTime.MinValue explicitly, which is also the DateTime default that
      /// the serializer constructor leaves it at.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDashReportes_porEstadoItem_reportesItem_Fechafirma = DateTime.MinValue;
         gxTv_SdtDashReportes_porEstadoItem_reportesItem_Rut = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtDashReportes_porEstadoItem_reportesItem_Fechafirma ;
      protected string gxTv_SdtDashReportes_porEstadoItem_reportesItem_Rut ;
      #endregion
   }
}
