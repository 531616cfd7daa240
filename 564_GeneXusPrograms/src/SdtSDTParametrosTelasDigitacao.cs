/*
 * Has no data members. Both ToJSON overloads add nothing, and initialize does nothing. Instances
 * only carry the context and the base GxUserType behaviour.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The entry pages' parameters as renvivel029 declares them (no piece that stands names a field of it).
   /// </summary>
   [XmlRoot(ElementName="SDTParametrosTelasDigitacao")]
   [XmlType(TypeName="SDTParametrosTelasDigitacao" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParametrosTelasDigitacao : GxUserType
   {
      public SdtSDTParametrosTelasDigitacao( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context and calls initialize, which returns at once, so the object's state is
      /// the same as from the parameterless constructor apart from context.
      /// </summary>
      public SdtSDTParametrosTelasDigitacao( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created on first use. Any name looked up returns null from the
      /// Hashtable indexer when absent.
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
      /// No AddObjectProperty call is made, so the object contributes no properties to its JSON.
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
