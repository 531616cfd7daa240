/*
 * Holds four strings, EMail, id, name and Picture, and moves them between objects, XML and JSON.
 * Each setter stores the value and calls SetDirty, and ToJSON reads the getters in the order the
 * fields are declared. Both constructors leave all four strings empty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The empty Namespace in XmlType writes SDTOAuthProfile and its children with no XML namespace.
   /// </summary>
   [XmlRoot(ElementName="SDTOAuthProfile")]
   [XmlType(TypeName="SDTOAuthProfile" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTOAuthProfile : GxUserType
   {
      public SdtSDTOAuthProfile( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTOAuthProfile_Email = "";
         gxTv_SdtSDTOAuthProfile_Id = "";
         gxTv_SdtSDTOAuthProfile_Name = "";
         gxTv_SdtSDTOAuthProfile_Picture = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize, which sets the same empty strings as the
      /// parameterless constructor.
      /// </summary>
      public SdtSDTOAuthProfile( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// No code in this class adds to the private static mapper, so every key maps to null; the
      /// table is created on the first call and shared.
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
      /// The keys copy the XmlElement names exactly, including their mixed case: EMail and Picture
      /// start with a capital while id and name are lower-case. Renaming one side would break the
      /// match with the other.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EMail", gxTpr_Email, false);
         AddObjectProperty("id", gxTpr_Id, false);
         AddObjectProperty("name", gxTpr_Name, false);
         AddObjectProperty("Picture", gxTpr_Picture, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EMail" )]
      [XmlElement(ElementName="EMail"  )]
      public string gxTpr_Email
      {
         get {
            return gxTv_SdtSDTOAuthProfile_Email ;
         }
         set {
            gxTv_SdtSDTOAuthProfile_Email = value;
            SetDirty("Email");
         }
      }

      [SoapElement(ElementName="id" )]
      [XmlElement(ElementName="id"  )]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtSDTOAuthProfile_Id ;
         }
         set {
            gxTv_SdtSDTOAuthProfile_Id = value;
            SetDirty("Id");
         }
      }

      [SoapElement(ElementName="name" )]
      [XmlElement(ElementName="name"  )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtSDTOAuthProfile_Name ;
         }
         set {
            gxTv_SdtSDTOAuthProfile_Name = value;
            SetDirty("Name");
         }
      }

      [SoapElement(ElementName="Picture" )]
      [XmlElement(ElementName="Picture"  )]
      public string gxTpr_Picture
      {
         get {
            return gxTv_SdtSDTOAuthProfile_Picture ;
         }
         set {
            gxTv_SdtSDTOAuthProfile_Picture = value;
            SetDirty("Picture");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets all four strings to empty, so after it runs no field of this class is null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTOAuthProfile_Email = "";
         gxTv_SdtSDTOAuthProfile_Id = "";
         gxTv_SdtSDTOAuthProfile_Name = "";
         gxTv_SdtSDTOAuthProfile_Picture = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTOAuthProfile_Email ;
      protected string gxTv_SdtSDTOAuthProfile_Id ;
      protected string gxTv_SdtSDTOAuthProfile_Name ;
      protected string gxTv_SdtSDTOAuthProfile_Picture ;
      #endregion
   }
}
