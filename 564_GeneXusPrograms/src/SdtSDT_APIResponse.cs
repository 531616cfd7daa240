/*
 * Wraps four optional child objects, Data, Error, Exception and Request, into one response type
 * serialized as XML, SOAP or JSON. Each getter creates its child on first read, passing along this
 * object's context, so callers can write into nested fields without a null check. ToJSON reads the
 * backing fields rather than the getters. As a result only children that were read or assigned
 * appear in the output, and serializing never creates one. A child supplied through a setter is
 * stored as given, and a null assignment makes the next read build a fresh child.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.APIResponse")]
   [XmlType(TypeName="SDT.APIResponse" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_APIResponse : GxUserType
   {
      /// <summary>
      /// The parameterless constructor leaves context null. Children that the getters later create
      /// on an instance built this way receive a null context.
      /// </summary>
      public SdtSDT_APIResponse( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context that the lazy getters pass on to each child they build. initialize does
      /// nothing here, so all four children start as null.
      /// </summary>
      public SdtSDT_APIResponse( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared by all instances and never filled here, so every lookup returns
      /// null.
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
         // Each check uses the field, not the getter, because the getter would create an empty
         // child and add it to the output. For example, an instance whose only access was
         // gxTpr_Error.gxTpr_Message = "x" emits just the Error key.
         if ( gxTv_SdtSDT_APIResponse_Data != null )
         {
            AddObjectProperty("Data", gxTv_SdtSDT_APIResponse_Data, false);
         }
         if ( gxTv_SdtSDT_APIResponse_Error != null )
         {
            AddObjectProperty("Error", gxTv_SdtSDT_APIResponse_Error, false);
         }
         if ( gxTv_SdtSDT_APIResponse_Exception != null )
         {
            AddObjectProperty("Exception", gxTv_SdtSDT_APIResponse_Exception, false);
         }
         if ( gxTv_SdtSDT_APIResponse_Request != null )
         {
            AddObjectProperty("Request", gxTv_SdtSDT_APIResponse_Request, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Data" )]
      [XmlElement(ElementName="Data"  )]
      public SdtSDT_APIResponse_Data gxTpr_Data
      {
         get {
            // Creating the child on first read does not call SetDirty. Only the setter marks Data.
            if ( gxTv_SdtSDT_APIResponse_Data == null )
            {
               gxTv_SdtSDT_APIResponse_Data = new SdtSDT_APIResponse_Data(context);
            }
            return gxTv_SdtSDT_APIResponse_Data ;
         }
         set {
            // The reference is stored, not copied, so later changes through the caller's reference
            // show up here. Assigning null clears the child until the next read builds a new one.
            gxTv_SdtSDT_APIResponse_Data = value;
            SetDirty("Data");
         }
      }

      [SoapElement(ElementName="Error" )]
      [XmlElement(ElementName="Error"  )]
      public SdtSDT_APIResponse_Error gxTpr_Error
      {
         get {
            if ( gxTv_SdtSDT_APIResponse_Error == null )
            {
               gxTv_SdtSDT_APIResponse_Error = new SdtSDT_APIResponse_Error(context);
            }
            return gxTv_SdtSDT_APIResponse_Error ;
         }
         set {
            gxTv_SdtSDT_APIResponse_Error = value;
            SetDirty("Error");
         }
      }

      [SoapElement(ElementName="Exception" )]
      [XmlElement(ElementName="Exception"  )]
      public SdtSDT_APIResponse_Exception gxTpr_Exception
      {
         get {
            if ( gxTv_SdtSDT_APIResponse_Exception == null )
            {
               gxTv_SdtSDT_APIResponse_Exception = new SdtSDT_APIResponse_Exception(context);
            }
            return gxTv_SdtSDT_APIResponse_Exception ;
         }
         set {
            gxTv_SdtSDT_APIResponse_Exception = value;
            SetDirty("Exception");
         }
      }

      [SoapElement(ElementName="Request" )]
      [XmlElement(ElementName="Request"  )]
      public SdtSDT_APIResponse_Request gxTpr_Request
      {
         get {
            if ( gxTv_SdtSDT_APIResponse_Request == null )
            {
               gxTv_SdtSDT_APIResponse_Request = new SdtSDT_APIResponse_Request(context);
            }
            return gxTv_SdtSDT_APIResponse_Request ;
         }
         set {
            gxTv_SdtSDT_APIResponse_Request = value;
            SetDirty("Request");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to set up here. The children are created lazily by their getters.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDT_APIResponse_Data gxTv_SdtSDT_APIResponse_Data=null ;
      protected SdtSDT_APIResponse_Error gxTv_SdtSDT_APIResponse_Error=null ;
      protected SdtSDT_APIResponse_Exception gxTv_SdtSDT_APIResponse_Exception=null ;
      protected SdtSDT_APIResponse_Request gxTv_SdtSDT_APIResponse_Request=null ;
      #endregion
   }
}
