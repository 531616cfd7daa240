/*
 * Holds one email attachment as four strings, Filebase64, FileName, Filetype and Filesubtype,
 * nested under SdtSDTParseEmail as its Attachment member. Both constructors start all four empty,
 * so a fresh object is never serialized with a null member. ToJSON writes all four on every call
 * in a fixed order. The JSON keys match the XML element names exactly, including the capital N in
 * FileName.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParseEmail.Attachment")]
   [XmlType(TypeName="SDTParseEmail.Attachment" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParseEmail_Attachment : GxUserType
   {
      public SdtSDTParseEmail_Attachment( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTParseEmail_Attachment_Filebase64 = "";
         gxTv_SdtSDTParseEmail_Attachment_Filename = "";
         gxTv_SdtSDTParseEmail_Attachment_Filesubtype = "";
         gxTv_SdtSDTParseEmail_Attachment_Filetype = "";
      }

      /// <summary>
      /// Unlike the parameterless constructor, this one stores the context before calling
      /// initialize, which then sets the same four empty strings.
      /// </summary>
      public SdtSDTParseEmail_Attachment( IGxContext context )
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
         // Filebase64 is stored and written exactly as assigned. Nothing here encodes, decodes or
         // checks that it is valid Base64.
         AddObjectProperty("Filebase64", gxTpr_Filebase64, false);
         AddObjectProperty("FileName", gxTpr_Filename, false);
         AddObjectProperty("Filesubtype", gxTpr_Filesubtype, false);
         AddObjectProperty("Filetype", gxTpr_Filetype, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Filebase64" )]
      [XmlElement(ElementName="Filebase64"  )]
      public string gxTpr_Filebase64
      {
         get {
            return gxTv_SdtSDTParseEmail_Attachment_Filebase64 ;
         }
         set {
            gxTv_SdtSDTParseEmail_Attachment_Filebase64 = value;
            SetDirty("Filebase64");
         }
      }

      /// <summary>
      /// The element name FileName has a capital N, while the property is gxTpr_Filename and the
      /// SetDirty name is Filename. Code that matches on names must use the spelling for its layer.
      /// </summary>
      [SoapElement(ElementName="FileName" )]
      [XmlElement(ElementName="FileName"  )]
      public string gxTpr_Filename
      {
         get {
            return gxTv_SdtSDTParseEmail_Attachment_Filename ;
         }
         set {
            gxTv_SdtSDTParseEmail_Attachment_Filename = value;
            SetDirty("Filename");
         }
      }

      [SoapElement(ElementName="Filesubtype" )]
      [XmlElement(ElementName="Filesubtype"  )]
      public string gxTpr_Filesubtype
      {
         get {
            return gxTv_SdtSDTParseEmail_Attachment_Filesubtype ;
         }
         set {
            gxTv_SdtSDTParseEmail_Attachment_Filesubtype = value;
            SetDirty("Filesubtype");
         }
      }

      [SoapElement(ElementName="Filetype" )]
      [XmlElement(ElementName="Filetype"  )]
      public string gxTpr_Filetype
      {
         get {
            return gxTv_SdtSDTParseEmail_Attachment_Filetype ;
         }
         set {
            gxTv_SdtSDTParseEmail_Attachment_Filetype = value;
            SetDirty("Filetype");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Reset to empty rather than null so the XML serializer writes an empty element for each
         // member instead of leaving it out, and ToJSON writes empty text.
         gxTv_SdtSDTParseEmail_Attachment_Filebase64 = "";
         gxTv_SdtSDTParseEmail_Attachment_Filename = "";
         gxTv_SdtSDTParseEmail_Attachment_Filesubtype = "";
         gxTv_SdtSDTParseEmail_Attachment_Filetype = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTParseEmail_Attachment_Filebase64 ;
      protected string gxTv_SdtSDTParseEmail_Attachment_Filename ;
      protected string gxTv_SdtSDTParseEmail_Attachment_Filesubtype ;
      protected string gxTv_SdtSDTParseEmail_Attachment_Filetype ;
      #endregion
   }
}
