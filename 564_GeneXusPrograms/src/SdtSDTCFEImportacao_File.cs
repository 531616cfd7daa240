/*
 * Represents one file in an import as two strings: a name and its content. Each setter stores its
 * value and reports the change through SetDirty, and ToJSON writes both values back. Both strings
 * start empty under either constructor, so an entry with nothing assigned serializes as two empty
 * values rather than missing ones.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted type name is the same one the import's collection passes when it builds its item
   /// list.
   /// </summary>
   [XmlRoot(ElementName="SDTCFEImportacao.File")]
   [XmlType(TypeName="SDTCFEImportacao.File" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFEImportacao_File : GxUserType
   {
      /// <summary>
      /// Serializer form; leaves context unassigned.
      /// </summary>
      public SdtSDTCFEImportacao_File( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFEImportacao_File_Content = "";
         gxTv_SdtSDTCFEImportacao_File_Name = "";
      }

      public SdtSDTCFEImportacao_File( IGxContext context )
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
      /// Content is written first, then the name. The name key is lower case in both JSON and XML,
      /// while SetDirty receives Name.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Content", gxTpr_Content, false);
         AddObjectProperty("name", gxTpr_Name, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Content" )]
      [XmlElement(ElementName="Content"  )]
      public string gxTpr_Content
      {
         // The content is stored as a string; this class applies no length or format check to it.
         get {
            return gxTv_SdtSDTCFEImportacao_File_Content ;
         }
         set {
            gxTv_SdtSDTCFEImportacao_File_Content = value;
            SetDirty("Content");
         }
      }

      [SoapElement(ElementName="name" )]
      [XmlElement(ElementName="name"  )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtSDTCFEImportacao_File_Name ;
         }
         set {
            gxTv_SdtSDTCFEImportacao_File_Name = value;
            SetDirty("Name");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Puts both strings back to empty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFEImportacao_File_Content = "";
         gxTv_SdtSDTCFEImportacao_File_Name = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTCFEImportacao_File_Content ;
      protected string gxTv_SdtSDTCFEImportacao_File_Name ;
      #endregion
   }
}
