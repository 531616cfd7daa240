using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDeclaracion.item")]
   [XmlType(TypeName="SDTDeclaracion.item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDeclaracion_item : GxUserType
   {
      public SdtSDTDeclaracion_item( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDeclaracion_item( IGxContext context )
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
}
