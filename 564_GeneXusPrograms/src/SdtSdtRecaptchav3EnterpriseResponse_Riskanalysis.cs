/*
 * Carries one decimal score as the risk-analysis part of the two-part response, exposed to XML,
 * SOAP and JSON through gxTpr_Score. The context constructor stores the context and calls an
 * initialize that sets nothing, so the score starts at the decimal default of zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SdtRecaptchav3EnterpriseResponse.Riskanalysis")]
   [XmlType(TypeName="SdtRecaptchav3EnterpriseResponse.Riskanalysis" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSdtRecaptchav3EnterpriseResponse_Riskanalysis : GxUserType
   {
      public SdtSdtRecaptchav3EnterpriseResponse_Riskanalysis( )
      {
         /* Constructor for serialization */
      }

      public SdtSdtRecaptchav3EnterpriseResponse_Riskanalysis( IGxContext context )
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
      /// Score is always written, so a score that was never set appears as 0 instead of being
      /// omitted.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Score", gxTpr_Score, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Score" )]
      [XmlElement(ElementName="Score"  )]
      public decimal gxTpr_Score
      {
         get {
            return gxTv_SdtSdtRecaptchav3EnterpriseResponse_Riskanalysis_Score ;
         }
         // Every assignment marks Score dirty, even when the new value equals the old one.
         set {
            gxTv_SdtSdtRecaptchav3EnterpriseResponse_Riskanalysis_Score = value;
            SetDirty("Score");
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
      /// Static, so one table serves every instance of this class; JsonMap creates it on first use.
      /// </summary>
      private static Hashtable mapper;
      protected decimal gxTv_SdtSdtRecaptchav3EnterpriseResponse_Riskanalysis_Score ;
      #endregion
   }
}
