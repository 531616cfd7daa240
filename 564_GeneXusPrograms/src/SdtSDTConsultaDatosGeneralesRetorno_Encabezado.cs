using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaDatosGeneralesRetorno.Encabezado")]
   [XmlType(TypeName="SDTConsultaDatosGeneralesRetorno.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaDatosGeneralesRetorno_Encabezado : GxUserType
   {
      public SdtSDTConsultaDatosGeneralesRetorno_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado_Emprut = "";
      }

      public SdtSDTConsultaDatosGeneralesRetorno_Encabezado( IGxContext context )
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

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpRUT", gxTpr_Emprut, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpRUT" )]
      [XmlElement(ElementName="EmpRUT"  )]
      public string gxTpr_Emprut
      {
         get {
            return gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado_Emprut ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado_Emprut = value;
            SetDirty("Emprut");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado_Emprut = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado_Emprut ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTConsultaDatosGeneralesRetorno.Encabezado" , Namespace="")]
   public class SdtSDTConsultaDatosGeneralesRetorno_Encabezado_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaDatosGeneralesRetorno_Encabezado>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTConsultaDatosGeneralesRetorno_Encabezado_RESTInterface( ) : base()
      {
      }

      public SdtSDTConsultaDatosGeneralesRetorno_Encabezado_RESTInterface( SdtSDTConsultaDatosGeneralesRetorno_Encabezado psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="EmpRUT", Order=0 )]
      public string gxTpr_Emprut
      {
         get {
            return sdt.gxTpr_Emprut ;
         }

         set {
            sdt.gxTpr_Emprut = value;
         }
      }

      public SdtSDTConsultaDatosGeneralesRetorno_Encabezado sdt
      {
         get {
            return (SdtSDTConsultaDatosGeneralesRetorno_Encabezado)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTConsultaDatosGeneralesRetorno_Encabezado() ;
         }
      }
      #endregion
   }
   #endregion
}
