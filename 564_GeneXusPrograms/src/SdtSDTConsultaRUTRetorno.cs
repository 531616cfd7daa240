using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaRUTRetorno")]
   [XmlType(TypeName="SDTConsultaRUTRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaRUTRetorno : GxUserType
   {
      public SdtSDTConsultaRUTRetorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTConsultaRUTRetorno( IGxContext context )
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
   [DataContract(Name="SDTConsultaRUTRetorno" , Namespace="")]
   public class SdtSDTConsultaRUTRetorno_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaRUTRetorno>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTConsultaRUTRetorno_RESTInterface( ) : base()
      {
      }

      public SdtSDTConsultaRUTRetorno_RESTInterface( SdtSDTConsultaRUTRetorno psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      public SdtSDTConsultaRUTRetorno sdt
      {
         get {
            return (SdtSDTConsultaRUTRetorno)Sdt ;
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
            sdt = new SdtSDTConsultaRUTRetorno() ;
         }
      }
      #endregion
   }
   #endregion
}
