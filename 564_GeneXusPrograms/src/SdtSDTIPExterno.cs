/*
 * Wraps one string, ip, for exchange as XML, SOAP or JSON. Both constructors start it as an empty
 * string rather than null, and its setter calls SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTIPExterno")]
   [XmlType(TypeName="SDTIPExterno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTIPExterno : GxUserType
   {
      public SdtSDTIPExterno( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTIPExterno_Ip = "";
      }

      public SdtSDTIPExterno( IGxContext context )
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

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ip", gxTpr_Ip, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The element name and JSON key are lowercase ip, while SetDirty receives Ip. These are
      /// separate strings and change independently.
      /// </summary>
      [SoapElement(ElementName="ip" )]
      [XmlElement(ElementName="ip"  )]
      public string gxTpr_Ip
      {
         get {
            return gxTv_SdtSDTIPExterno_Ip ;
         }
         set {
            // Null is stored as given. XmlSerializer then omits the element, because IsNullable is
            // not set.
            gxTv_SdtSDTIPExterno_Ip = value;
            SetDirty("Ip");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTIPExterno_Ip = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTIPExterno_Ip ;
      #endregion
   }
}
