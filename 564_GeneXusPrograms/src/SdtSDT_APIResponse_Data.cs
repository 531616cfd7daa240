/*
 * Holds one string, Responsedata, as the Data part of the API response, serializable as XML, SOAP
 * or JSON. Its single property stores the value and names it to SetDirty. ToJSON writes it under
 * the key Responsedata, even when the string is empty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.APIResponse.Data")]
   [XmlType(TypeName="SDT.APIResponse.Data" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_APIResponse_Data : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. The string starts empty rather
      /// than null.
      /// </summary>
      public SdtSDT_APIResponse_Data( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_APIResponse_Data_Responsedata = "";
      }

      /// <summary>
      /// The response wrapper's Data getter calls this constructor and passes its own context.
      /// initialize then empties the string.
      /// </summary>
      public SdtSDT_APIResponse_Data( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is never filled, so every lookup returns null.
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
         // Always written, so even an empty Data object serializes as one key holding an empty
         // string.
         AddObjectProperty("Responsedata", gxTpr_Responsedata, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Responsedata" )]
      [XmlElement(ElementName="Responsedata"  )]
      public string gxTpr_Responsedata
      {
         get {
            return gxTv_SdtSDT_APIResponse_Data_Responsedata ;
         }
         set {
            gxTv_SdtSDT_APIResponse_Data_Responsedata = value;
            SetDirty("Responsedata");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDT_APIResponse_Data_Responsedata = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_APIResponse_Data_Responsedata ;
      #endregion
   }
}
