/*
 * Holds one address in the SDTEmailsAlerta list as a single text field, serialized as EMail in
 * XML, SOAP and JSON. The setter marks the value dirty, and both constructors start it as an empty
 * string; its XML root name is the generic Item.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="Item")]
   [XmlType(TypeName="Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmailsAlerta_Item : GxUserType
   {
      /// <summary>
      /// Serializer constructor: sets Email to an empty string and assigns no context.
      /// </summary>
      public SdtSDTEmailsAlerta_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmailsAlerta_Item_Email = "";
      }

      public SdtSDTEmailsAlerta_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Shared lazily created map; nothing adds entries here, so every lookup returns null.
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
      /// Always writes the EMail key, even when it holds only the empty default.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EMail", gxTpr_Email, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EMail" )]
      [XmlElement(ElementName="EMail"  )]
      public string gxTpr_Email
      {
         get {
            return gxTv_SdtSDTEmailsAlerta_Item_Email ;
         }
         // No format check: any string, including an empty one, is stored and flagged dirty as
         // Email.
         set {
            gxTv_SdtSDTEmailsAlerta_Item_Email = value;
            SetDirty("Email");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEmailsAlerta_Item_Email = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEmailsAlerta_Item_Email ;
      #endregion
   }
}
