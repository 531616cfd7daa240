/*
 * Describes the bounce part of a message: a bounce type string and a lazily created collection of
 * bounced-recipient records, using the element names given in the attributes. The type string
 * starts as empty text from either constructor and is always written to JSON. The recipient
 * collection is written only once it exists. The collection has a reference plus a null flag: the
 * property setter and SetNull keep the two in step, while IsNull and the serialization checks look
 * only at the reference.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.blacklistemails
{
   [XmlRoot(ElementName="SQSMessageBlackList.bounce")]
   [XmlType(TypeName="SQSMessageBlackList.bounce" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSQSMessageBlackList_bounce : GxUserType
   {
      /// <summary>
      /// Leaves the context unset and does not run initialize, so the recipients null flag stays 0
      /// here, whereas the context constructor sets it to 1.
      /// </summary>
      public SdtSQSMessageBlackList_bounce( )
      {
         /* Constructor for serialization */
         gxTv_SdtSQSMessageBlackList_bounce_Bouncetype = "";

      }

      public SdtSQSMessageBlackList_bounce( IGxContext context )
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
      /// bounceType is always added, so an untouched record still produces an empty string value.
      /// includeState is ignored.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("bounceType", gxTpr_Bouncetype, false);

         if ( gxTv_SdtSQSMessageBlackList_bounce_Bouncedrecipients != null )
         {
            AddObjectProperty("bouncedRecipients", gxTv_SdtSQSMessageBlackList_bounce_Bouncedrecipients, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="bounceType" )]
      [XmlElement(ElementName="bounceType"  )]
      public string gxTpr_Bouncetype
      {
         get {
            return gxTv_SdtSQSMessageBlackList_bounce_Bouncetype ;
         }
         set {
            gxTv_SdtSQSMessageBlackList_bounce_Bouncetype = (string)(value);
            SetDirty("Bouncetype");
         }
      }

      [SoapElement(ElementName="bouncedRecipients" )]
      [XmlArray(ElementName="bouncedRecipients"  )]
      [XmlArrayItemAttribute(ElementName="bouncedRecipients" , IsNullable=false )]

      public GXBaseCollection<SdtSQSMessageBlackList_bounce_bouncedRecipients> gxTpr_Bouncedrecipients
      {
         // The getter never returns null. The first read builds an empty collection tied to this
         // record's context, and from then on ToJSON emits the member.
         get {
            if ( gxTv_SdtSQSMessageBlackList_bounce_Bouncedrecipients == null )
            {
               gxTv_SdtSQSMessageBlackList_bounce_Bouncedrecipients = new GXBaseCollection<SdtSQSMessageBlackList_bounce_bouncedRecipients>( context, "SQSMessageBlackList.bounce.bouncedRecipients", "");
            }
            return gxTv_SdtSQSMessageBlackList_bounce_Bouncedrecipients ;
         }
         set {
            if ( gxTv_SdtSQSMessageBlackList_bounce_Bouncedrecipients == null )
            {
               gxTv_SdtSQSMessageBlackList_bounce_Bouncedrecipients = new GXBaseCollection<SdtSQSMessageBlackList_bounce_bouncedRecipients>( context, "SQSMessageBlackList.bounce.bouncedRecipients", "");
            }
            gxTv_SdtSQSMessageBlackList_bounce_Bouncedrecipients_N = 0;
            gxTv_SdtSQSMessageBlackList_bounce_Bouncedrecipients = value;
            SetDirty("Bouncedrecipients");
         }
      }

      /// <summary>
      /// Clears both the flag and the reference, so the next read of the property builds a fresh
      /// empty collection.
      /// </summary>
      public void gxTv_SdtSQSMessageBlackList_bounce_Bouncedrecipients_SetNull( )
      {
         gxTv_SdtSQSMessageBlackList_bounce_Bouncedrecipients_N = 1;
         gxTv_SdtSQSMessageBlackList_bounce_Bouncedrecipients = null;
         return  ;
      }

      public bool gxTv_SdtSQSMessageBlackList_bounce_Bouncedrecipients_IsNull( )
      {
         if ( gxTv_SdtSQSMessageBlackList_bounce_Bouncedrecipients == null )
         {
            return true ;
         }
         return false ;
      }

      public bool ShouldSerializegxTpr_Bouncedrecipients_GxSimpleCollection_Json( )
      {
         // This check is stricter than ToJSON: a collection that exists but is empty is excluded
         // here, yet ToJSON still writes it.
         return ( gxTv_SdtSQSMessageBlackList_bounce_Bouncedrecipients != null && gxTv_SdtSQSMessageBlackList_bounce_Bouncedrecipients.Count>0 ) ;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the type to empty text and marks the recipients as null without touching the
      /// collection reference.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSQSMessageBlackList_bounce_Bouncetype = "";
         gxTv_SdtSQSMessageBlackList_bounce_Bouncedrecipients_N=1;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSQSMessageBlackList_bounce_Bouncetype;
      protected short gxTv_SdtSQSMessageBlackList_bounce_Bouncedrecipients_N;

      protected GXBaseCollection<SdtSQSMessageBlackList_bounce_bouncedRecipients> gxTv_SdtSQSMessageBlackList_bounce_Bouncedrecipients=null ;
      #endregion
   }

}
