/*
 * Holds a decimal Score and a bool Success, written to JSON by ToJSON and to XML or SOAP through
 * the attributed properties under the same names. Each setter stores the value and marks it
 * through SetDirty. initialize has nothing to reset, so both constructors leave Score at 0 and
 * Success false.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRecaptcha")]
   [XmlType(TypeName="SDTRecaptcha" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRecaptcha : GxUserType
   {
      public SdtSDTRecaptcha( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context for the base class; initialize changes no field in this type.
      /// </summary>
      public SdtSDTRecaptcha( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates one static table shared by all instances; a key not in it maps to null.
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
         AddObjectProperty("Score", gxTpr_Score, false);
         AddObjectProperty("Success", gxTpr_Success, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Score" )]
      [XmlElement(ElementName="Score"  )]
      public decimal gxTpr_Score
      {
         get {
            return gxTv_SdtSDTRecaptcha_Score ;
         }
         set {
            gxTv_SdtSDTRecaptcha_Score = value;
            SetDirty("Score");
         }
      }

      /// <summary>
      /// Since bool defaults to false, an object never assigned here reads as false, and XML writes
      /// false rather than leaving the element out.
      /// </summary>
      [SoapElement(ElementName="Success" )]
      [XmlElement(ElementName="Success"  )]
      public bool gxTpr_Success
      {
         get {
            return gxTv_SdtSDTRecaptcha_Success ;
         }
         set {
            gxTv_SdtSDTRecaptcha_Success = value;
            SetDirty("Success");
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
      protected decimal gxTv_SdtSDTRecaptcha_Score ;
      protected bool gxTv_SdtSDTRecaptcha_Success ;
      #endregion
   }
}
