/*
 * Holds an import request: an e-mail address and a list of SdtSDTCFEImportacao_File entries. In
 * XML the list is a Files element that wraps one File element per entry. In JSON it is written
 * under Files only once the collection exists. The collection is created on first read, so code
 * can add files through gxTpr_Files without creating the list first.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCFEImportacao")]
   [XmlType(TypeName="SDTCFEImportacao" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFEImportacao : GxUserType
   {
      public SdtSDTCFEImportacao( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFEImportacao_Email = "";
      }

      public SdtSDTCFEImportacao( IGxContext context )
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
      /// Files is skipped while its field is null, so a fresh instance yields only EMail. An
      /// instance whose list was read yields Files as well, even if the list is empty.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EMail", gxTpr_Email, false);
         if ( gxTv_SdtSDTCFEImportacao_Files != null )
         {
            AddObjectProperty("Files", gxTv_SdtSDTCFEImportacao_Files, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EMail" )]
      [XmlElement(ElementName="EMail"  )]
      public string gxTpr_Email
      {
         get {
            return gxTv_SdtSDTCFEImportacao_Email ;
         }
         set {
            gxTv_SdtSDTCFEImportacao_Email = value;
            SetDirty("Email");
         }
      }

      /// <summary>
      /// The wrapper element is Files and each entry is a File element. Entries are declared not
      /// nullable.
      /// </summary>
      [SoapElement(ElementName="Files" )]
      [XmlArray(ElementName="Files"  )]
      [XmlArrayItemAttribute(ElementName="File" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFEImportacao_File> gxTpr_Files
      {
         // The new collection is tied to this instance's context and named SDTCFEImportacao.File,
         // matching the item type's XmlType name.
         get {
            if ( gxTv_SdtSDTCFEImportacao_Files == null )
            {
               gxTv_SdtSDTCFEImportacao_Files = new GXBaseCollection<SdtSDTCFEImportacao_File>( context, "SDTCFEImportacao.File", "");
            }
            return gxTv_SdtSDTCFEImportacao_Files ;
         }
         set {
            gxTv_SdtSDTCFEImportacao_Files = value;
            SetDirty("Files");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Clears only the address; the list and its files stay.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFEImportacao_Email = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTCFEImportacao_Email ;
      protected GXBaseCollection<SdtSDTCFEImportacao_File> gxTv_SdtSDTCFEImportacao_Files=null ;
      #endregion
   }
}
