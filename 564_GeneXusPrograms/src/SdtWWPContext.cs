/*
 * Declares a WWPContext type with no data members. It can be serialized through XML and SOAP and
 * passed to ToJSON, but ToJSON emits no properties and initialize changes nothing. An instance
 * therefore carries only the context given to its constructor, if one was given.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   [XmlRoot(ElementName="WWPContext")]
   [XmlType(TypeName="WWPContext" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtWWPContext : GxUserType
   {
      public SdtWWPContext( )
      {
         /* Constructor for serialization */
      }

      public SdtWWPContext( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper starts empty and is never filled, so this returns null for any key.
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
