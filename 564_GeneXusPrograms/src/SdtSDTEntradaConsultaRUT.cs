using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaConsultaRUT")]
   [XmlType(TypeName="SDTEntradaConsultaRUT" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaConsultaRUT : GxUserType
   {
      public SdtSDTEntradaConsultaRUT( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEntradaConsultaRUT( IGxContext context )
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
   [DataContract(Name="SDTEntradaConsultaRUT" , Namespace="")]
   public class SdtSDTEntradaConsultaRUT_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaConsultaRUT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaConsultaRUT_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaConsultaRUT_RESTInterface( SdtSDTEntradaConsultaRUT psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      public SdtSDTEntradaConsultaRUT sdt
      {
         get {
            return (SdtSDTEntradaConsultaRUT)Sdt ;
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
            sdt = new SdtSDTEntradaConsultaRUT() ;
         }
      }
      #endregion
   }
   #endregion
}
