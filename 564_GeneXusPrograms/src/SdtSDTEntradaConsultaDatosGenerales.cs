using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaConsultaDatosGenerales")]
   [XmlType(TypeName="SDTEntradaConsultaDatosGenerales" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaConsultaDatosGenerales : GxUserType
   {
      public SdtSDTEntradaConsultaDatosGenerales( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEntradaConsultaDatosGenerales( IGxContext context )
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
         return  ;
      }

      #endregion

      #region GeneXus properties
      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTEntradaConsultaDatosGenerales" , Namespace="")]
   public class SdtSDTEntradaConsultaDatosGenerales_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaConsultaDatosGenerales>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaConsultaDatosGenerales_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaConsultaDatosGenerales_RESTInterface( SdtSDTEntradaConsultaDatosGenerales psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      public SdtSDTEntradaConsultaDatosGenerales sdt
      {
         get {
            return (SdtSDTEntradaConsultaDatosGenerales)Sdt ;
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
            sdt = new SdtSDTEntradaConsultaDatosGenerales() ;
         }
      }
      #endregion
   }
   #endregion
}
