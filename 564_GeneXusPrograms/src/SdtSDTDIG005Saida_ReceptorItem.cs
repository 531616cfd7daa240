/*
 * Declares a GxUserType with no fields and no properties, so every instance serializes as an
 * element or a JSON object with no content.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// An item (ReceptorItem) of SDTDIG005's answer, as renvivel029 declares it (no piece that stands names a field of it).
   /// </summary>
   [XmlRoot(ElementName="SDTDIG005Saida.ReceptorItem")]
   [XmlType(TypeName="SDTDIG005Saida.ReceptorItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG005Saida_ReceptorItem : GxUserType
   {
      public SdtSDTDIG005Saida_ReceptorItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDIG005Saida_ReceptorItem( IGxContext context )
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

      /// <summary>
      /// With nothing to add, both ToJSON overloads finish without output; a new field has to be
      /// added here as well as in the properties region before it appears in JSON.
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
