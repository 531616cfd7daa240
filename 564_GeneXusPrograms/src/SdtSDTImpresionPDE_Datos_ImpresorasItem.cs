using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTImpresionPDE.Datos.ImpresorasItem")]
   [XmlType(TypeName="SDTImpresionPDE.Datos.ImpresorasItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTImpresionPDE_Datos_ImpresorasItem : GxUserType
   {
      public SdtSDTImpresionPDE_Datos_ImpresorasItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTImpresionPDE_Datos_ImpresorasItem( IGxContext context )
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
