/*
 * Holds a two-field header, a Guid InsId and a boolean isRetornarModCom, that is serialized as the
 * XML element SDTConsultaSocio.Encabezado and as JSON. Each setter stores its value and passes the
 * field name to SetDirty, and ToJSON reads back through the same getters, so both serializers see
 * whatever was last assigned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaSocio.Encabezado")]
   [XmlType(TypeName="SDTConsultaSocio.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaSocio_Encabezado : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this constructor. It leaves context unset and skips initialize, so both
      /// fields keep their CLR defaults.
      /// </summary>
      public SdtSDTConsultaSocio_Encabezado( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context and then calls initialize, so an instance built this way starts with
      /// InsId set to Guid.Empty and the flag false.
      /// </summary>
      public SdtSDTConsultaSocio_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is created on the first call, and nothing in this class adds entries to
      /// it, so every lookup returns null.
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
      /// includeState is not read. Both keys are always written, and the flag is written even when
      /// it is false.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("InsId", gxTpr_Insid, false);
         AddObjectProperty("isRetornarModCom", gxTpr_Isretornarmodcom, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="InsId" )]
      [XmlElement(ElementName="InsId"  )]
      public Guid gxTpr_Insid
      {
         get {
            return gxTv_SdtSDTConsultaSocio_Encabezado_Insid ;
         }
         set {
            gxTv_SdtSDTConsultaSocio_Encabezado_Insid = value;
            SetDirty("Insid");
         }
      }

      [SoapElement(ElementName="isRetornarModCom" )]
      [XmlElement(ElementName="isRetornarModCom"  )]
      public bool gxTpr_Isretornarmodcom
      {
         get {
            return gxTv_SdtSDTConsultaSocio_Encabezado_Isretornarmodcom ;
         }
         set {
            gxTv_SdtSDTConsultaSocio_Encabezado_Isretornarmodcom = value;
            SetDirty("Isretornarmodcom");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTConsultaSocio_Encabezado_Insid = Guid.Empty;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected Guid gxTv_SdtSDTConsultaSocio_Encabezado_Insid ;
      protected bool gxTv_SdtSDTConsultaSocio_Encabezado_Isretornarmodcom ;
      #endregion
   }
}
