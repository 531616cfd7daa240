using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTValidacionCFE")]
   [XmlType(TypeName="SDTValidacionCFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTValidacionCFE : GxUserType
   {
      public SdtSDTValidacionCFE( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTValidacionCFE( IGxContext context )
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
   [DataContract(Name="SDTValidacionCFE" , Namespace="")]
   public class SdtSDTValidacionCFE_RESTInterface : GxGenericCollectionItem<SdtSDTValidacionCFE>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTValidacionCFE_RESTInterface( ) : base()
      {
      }

      public SdtSDTValidacionCFE_RESTInterface( SdtSDTValidacionCFE psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      public SdtSDTValidacionCFE sdt
      {
         get {
            return (SdtSDTValidacionCFE)Sdt ;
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
            sdt = new SdtSDTValidacionCFE() ;
         }
      }
      #endregion
   }
   #endregion
}
