/*
 * Carries one boolean valid flag as the token-properties part of the two-part response, exposed to
 * XML, SOAP and JSON through gxTpr_Valid. Neither constructor nor initialize sets the flag, so a
 * fresh object reports false until a value is assigned or deserialized.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SdtRecaptchav3EnterpriseResponse.Tokenproperties")]
   [XmlType(TypeName="SdtRecaptchav3EnterpriseResponse.Tokenproperties" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSdtRecaptchav3EnterpriseResponse_Tokenproperties : GxUserType
   {
      public SdtSdtRecaptchav3EnterpriseResponse_Tokenproperties( )
      {
         /* Constructor for serialization */
      }

      public SdtSdtRecaptchav3EnterpriseResponse_Tokenproperties( IGxContext context )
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
      /// Valid is written unconditionally, so the JSON cannot tell a flag left unset from one set
      /// to false.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Valid", gxTpr_Valid, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Valid" )]
      [XmlElement(ElementName="Valid"  )]
      public bool gxTpr_Valid
      {
         get {
            return gxTv_SdtSdtRecaptchav3EnterpriseResponse_Tokenproperties_Valid ;
         }
         set {
            // SetDirty runs on each assignment, whether or not the value changed.
            gxTv_SdtSdtRecaptchav3EnterpriseResponse_Tokenproperties_Valid = value;
            SetDirty("Valid");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so every instance shares one lookup table, which JsonMap creates empty on its
      /// first call.
      /// </summary>
      private static Hashtable mapper;
      protected bool gxTv_SdtSdtRecaptchav3EnterpriseResponse_Tokenproperties_Valid ;
      #endregion
   }
}
