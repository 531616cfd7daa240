/*
 * Holds a two-part response: a risk-analysis child with a decimal score and a token-properties
 * child with a valid flag, each its own GxUserType. XML, SOAP and JSON serialization all reach the
 * same two protected fields, the first through the gxTpr_ properties and JSON through ToJSON. The
 * getters create a missing child on first read, using this object's context. ToJSON reads the
 * fields directly, so a child that was never read or set stays out of the JSON.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SdtRecaptchav3EnterpriseResponse")]
   [XmlType(TypeName="SdtRecaptchav3EnterpriseResponse" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSdtRecaptchav3EnterpriseResponse : GxUserType
   {
      /// <summary>
      /// The XML serializer uses this constructor. It leaves context unset, so a child that a
      /// getter creates later receives that unset context.
      /// </summary>
      public SdtSdtRecaptchav3EnterpriseResponse( )
      {
         /* Constructor for serialization */
      }

      public SdtSdtRecaptchav3EnterpriseResponse( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks a JSON name up in one static table shared by all instances. The table is created
      /// empty on first call, and a Hashtable returns null for a key it lacks, so the result is
      /// null for any name not added to it.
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
         // Reads the field rather than gxTpr_Riskanalysis, so serializing never creates an empty
         // child, and an unset part is left out of the JSON.
         if ( gxTv_SdtSdtRecaptchav3EnterpriseResponse_Riskanalysis != null )
         {
            AddObjectProperty("Riskanalysis", gxTv_SdtSdtRecaptchav3EnterpriseResponse_Riskanalysis, false);
         }
         if ( gxTv_SdtSdtRecaptchav3EnterpriseResponse_Tokenproperties != null )
         {
            AddObjectProperty("Tokenproperties", gxTv_SdtSdtRecaptchav3EnterpriseResponse_Tokenproperties, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Riskanalysis" )]
      [XmlElement(ElementName="Riskanalysis"  )]
      public SdtSdtRecaptchav3EnterpriseResponse_Riskanalysis gxTpr_Riskanalysis
      {
         get {
            // Because of this lazy creation the getter never returns null, even after null was
            // assigned through the setter.
            if ( gxTv_SdtSdtRecaptchav3EnterpriseResponse_Riskanalysis == null )
            {
               gxTv_SdtSdtRecaptchav3EnterpriseResponse_Riskanalysis = new SdtSdtRecaptchav3EnterpriseResponse_Riskanalysis(context);
            }
            return gxTv_SdtSdtRecaptchav3EnterpriseResponse_Riskanalysis ;
         }
         // Stores the reference as given, null included, and records the member as changed through
         // SetDirty.
         set {
            gxTv_SdtSdtRecaptchav3EnterpriseResponse_Riskanalysis = value;
            SetDirty("Riskanalysis");
         }
      }

      [SoapElement(ElementName="Tokenproperties" )]
      [XmlElement(ElementName="Tokenproperties"  )]
      public SdtSdtRecaptchav3EnterpriseResponse_Tokenproperties gxTpr_Tokenproperties
      {
         get {
            if ( gxTv_SdtSdtRecaptchav3EnterpriseResponse_Tokenproperties == null )
            {
               gxTv_SdtSdtRecaptchav3EnterpriseResponse_Tokenproperties = new SdtSdtRecaptchav3EnterpriseResponse_Tokenproperties(context);
            }
            return gxTv_SdtSdtRecaptchav3EnterpriseResponse_Tokenproperties ;
         }
         set {
            gxTv_SdtSdtRecaptchav3EnterpriseResponse_Tokenproperties = value;
            SetDirty("Tokenproperties");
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
      private static Hashtable mapper;
      protected SdtSdtRecaptchav3EnterpriseResponse_Riskanalysis gxTv_SdtSdtRecaptchav3EnterpriseResponse_Riskanalysis=null ;
      protected SdtSdtRecaptchav3EnterpriseResponse_Tokenproperties gxTv_SdtSdtRecaptchav3EnterpriseResponse_Tokenproperties=null ;
      #endregion
   }
}
