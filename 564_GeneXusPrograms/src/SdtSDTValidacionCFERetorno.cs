using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTValidacionCFERetorno")]
   [XmlType(TypeName="SDTValidacionCFERetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTValidacionCFERetorno : GxUserType
   {
      public SdtSDTValidacionCFERetorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTValidacionCFERetorno( IGxContext context )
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
   [DataContract(Name="SDTValidacionCFERetorno" , Namespace="")]
   public class SdtSDTValidacionCFERetorno_RESTInterface : GxGenericCollectionItem<SdtSDTValidacionCFERetorno>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTValidacionCFERetorno_RESTInterface( ) : base()
      {
      }

      public SdtSDTValidacionCFERetorno_RESTInterface( SdtSDTValidacionCFERetorno psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      public SdtSDTValidacionCFERetorno sdt
      {
         get {
            return (SdtSDTValidacionCFERetorno)Sdt ;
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
            sdt = new SdtSDTValidacionCFERetorno() ;
         }
      }
      #endregion
   }
   #endregion
}
