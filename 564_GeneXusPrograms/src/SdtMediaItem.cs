/*
 * Declares MediaItem as a data type with no properties, plus a REST adapter for it. The data type
 * adds nothing to JSON. The adapter only keeps the wrapped SdtMediaItem in its base class, so that
 * data-contract serialization has an object to work on.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.sd.media
{
   [XmlRoot(ElementName="MediaItem")]
   [XmlType(TypeName="MediaItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtMediaItem : GxUserType
   {
      public SdtMediaItem( )
      {
         /* Constructor for serialization */
      }

      public SdtMediaItem( IGxContext context )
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
      /// No properties exist, so nothing is written regardless of includeState.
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

   #region Rest interface
   /// <summary>
   /// No DataMember is declared, so the contract carries no values of its own, only the type.
   /// </summary>
   [DataContract(Name="MediaItem" , Namespace="")]
   public class SdtMediaItem_RESTInterface : GxGenericCollectionItem<SdtMediaItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtMediaItem_RESTInterface( ) : base()
      {
      }

      public SdtMediaItem_RESTInterface( SdtMediaItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      public SdtMediaItem sdt
      {
         get {
            return (SdtMediaItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data-contract deserialization skips constructors, so this supplies a wrapped object before
      /// any member is read. An object that is already present is kept.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtMediaItem() ;
         }
      }
      #endregion
   }
   #endregion
}
