/*
 * Defines a data type named IntercambioRespuesta for XML, SOAP and JSON exchange. It declares no
 * properties of its own, so it carries no values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="IntercambioRespuesta")]
   [XmlType(TypeName="IntercambioRespuesta" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtIntercambioRespuesta : GxUserType
   {
      public SdtIntercambioRespuesta( )
      {
         /* Constructor for serialization */
      }

      public SdtIntercambioRespuesta( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lookups always return null because mapper is created empty and never filled.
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
      /// Adds no properties whatever includeState is, so nothing is written for this type.
      /// </summary>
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
