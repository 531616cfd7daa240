using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// SDTDIG005's entry as renvivel029 declares it; its Refresh sends it to the page, and no piece of the page
   /// that stands names a field of it.
   /// </summary>
   [XmlRoot(ElementName="SDTDIG005Entrada")]
   [XmlType(TypeName="SDTDIG005Entrada" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG005Entrada : GxUserType
   {
      public SdtSDTDIG005Entrada( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDIG005Entrada( IGxContext context )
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
