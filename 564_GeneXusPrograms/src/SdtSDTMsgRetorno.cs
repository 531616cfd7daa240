/*
 * Holds a return message as a short ErrorCode and a string ErrorDsc, exposed to XML, SOAP and JSON
 * under those names. Setters store the value and report a field name to SetDirty. ToJSON reads
 * through the getters. A freshly built object, from either constructor, carries code 0 and an
 * empty description.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMsgRetorno")]
   [XmlType(TypeName="SDTMsgRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMsgRetorno : GxUserType
   {
      /// <summary>
      /// Used by XmlSerializer: it guarantees ErrorDsc is "" instead of null but leaves context
      /// unassigned.
      /// </summary>
      public SdtSDTMsgRetorno( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMsgRetorno_Errordsc = "";
      }

      public SdtSDTMsgRetorno( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created empty and never filled here, so each lookup returns null.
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
      /// Writes ErrorCode before ErrorDsc, under the same names as the XML elements.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ErrorCode", gxTpr_Errorcode, false);
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Stored as a short, so codes outside -32768 to 32767 cannot be represented.
      /// </summary>
      [SoapElement(ElementName="ErrorCode" )]
      [XmlElement(ElementName="ErrorCode"  )]
      public short gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTMsgRetorno_Errorcode ;
         }
         set {
            gxTv_SdtSDTMsgRetorno_Errorcode = value;
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTMsgRetorno_Errordsc ;
         }
         set {
            gxTv_SdtSDTMsgRetorno_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the description; ErrorCode keeps whatever it holds, which is 0 right after
      /// construction.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMsgRetorno_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTMsgRetorno_Errorcode ;
      protected string gxTv_SdtSDTMsgRetorno_Errordsc ;
      #endregion
   }
}
