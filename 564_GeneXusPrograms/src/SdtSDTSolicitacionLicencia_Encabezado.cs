/*
 * Holds a serializable header record of a Guid and a short. Both are read and written through
 * properties that pass the field name to SetDirty on write, and ToJSON emits them as two keys.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSolicitacionLicencia.Encabezado")]
   [XmlType(TypeName="SDTSolicitacionLicencia.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSolicitacionLicencia_Encabezado : GxUserType
   {
      /// <summary>
      /// Both fields stay at their defaults of Guid.Empty and zero, which are the same values
      /// initialize would leave.
      /// </summary>
      public SdtSDTSolicitacionLicencia_Encabezado( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTSolicitacionLicencia_Encabezado( IGxContext context )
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
      /// InsId is added as a Guid value, so a header that was never set carries Guid.Empty rather
      /// than being left out.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("InsId", gxTpr_Insid, false);
         AddObjectProperty("Origem", gxTpr_Origem, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="InsId" )]
      [XmlElement(ElementName="InsId"  )]
      public Guid gxTpr_Insid
      {
         get {
            return gxTv_SdtSDTSolicitacionLicencia_Encabezado_Insid ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicencia_Encabezado_Insid = value;
            SetDirty("Insid");
         }
      }

      [SoapElement(ElementName="Origem" )]
      [XmlElement(ElementName="Origem"  )]
      public short gxTpr_Origem
      {
         get {
            return gxTv_SdtSDTSolicitacionLicencia_Encabezado_Origem ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicencia_Encabezado_Origem = value;
            SetDirty("Origem");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the Guid is reset; Origem keeps its current value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTSolicitacionLicencia_Encabezado_Insid = Guid.Empty;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// mapper is static and created empty on first use; no entry is ever added to it.
      /// </summary>
      private static Hashtable mapper;
      protected Guid gxTv_SdtSDTSolicitacionLicencia_Encabezado_Insid ;
      protected short gxTv_SdtSDTSolicitacionLicencia_Encabezado_Origem ;
      #endregion
   }
}
