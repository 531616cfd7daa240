/*
 * Carries two text values, Body and Headers, as a serializable record for XML, SOAP and JSON. Both
 * constructors leave the fields as empty strings: the parameterless one sets them directly and the
 * context one goes through initialize. A fresh instance therefore never returns null from either
 * getter until null is assigned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="LogAPI")]
   [XmlType(TypeName="LogAPI" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtLogAPI : GxUserType
   {
      public SdtLogAPI( )
      {
         /* Constructor for serialization */
         gxTv_SdtLogAPI_Body = "";
         gxTv_SdtLogAPI_Headers = "";
      }

      public SdtLogAPI( IGxContext context )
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
      /// Writes both values every time, Body then Headers, even when they are still empty.
      /// includeState is not consulted.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Body", gxTpr_Body, false);
         AddObjectProperty("Headers", gxTpr_Headers, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Body" )]
      [XmlElement(ElementName="Body"  )]
      public string gxTpr_Body
      {
         get {
            return gxTv_SdtLogAPI_Body ;
         }
         set {
            gxTv_SdtLogAPI_Body = value;
            // SetDirty records the name even when the new value equals the old one.
            SetDirty("Body");
         }
      }

      [SoapElement(ElementName="Headers" )]
      [XmlElement(ElementName="Headers"  )]
      public string gxTpr_Headers
      {
         get {
            return gxTv_SdtLogAPI_Headers ;
         }
         set {
            gxTv_SdtLogAPI_Headers = value;
            SetDirty("Headers");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Repeats the parameterless constructor's defaults so that the context constructor reaches
      /// the same starting state.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtLogAPI_Body = "";
         gxTv_SdtLogAPI_Headers = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtLogAPI_Body ;
      protected string gxTv_SdtLogAPI_Headers ;
      #endregion
   }
}
