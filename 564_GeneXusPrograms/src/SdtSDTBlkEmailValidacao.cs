/*
 * Validation result holding a list of e-mail items and an error description. The list is created
 * lazily by its getter, using this instance's context and the item type name
 * SDTBlkEmailValidacao.Item. ErrorDsc is a plain string that starts empty on both constructor
 * paths.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTBlkEmailValidacao")]
   [XmlType(TypeName="SDTBlkEmailValidacao" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTBlkEmailValidacao : GxUserType
   {
      public SdtSDTBlkEmailValidacao( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTBlkEmailValidacao_Errordsc = "";
      }

      public SdtSDTBlkEmailValidacao( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The shared static table stays empty in the shown code, so every key maps to null.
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
         // Emails is written only once its field is non-null, so reading gxTpr_Emails first, even
         // without adding items, makes an empty Emails array appear. ErrorDsc is always written.
         if ( gxTv_SdtSDTBlkEmailValidacao_Emails != null )
         {
            AddObjectProperty("Emails", gxTv_SdtSDTBlkEmailValidacao_Emails, false);
         }
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Emails" )]
      [XmlArray(ElementName="Emails"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GXBaseCollection<SdtSDTBlkEmailValidacao_Item> gxTpr_Emails
      {
         get {
            if ( gxTv_SdtSDTBlkEmailValidacao_Emails == null )
            {
               gxTv_SdtSDTBlkEmailValidacao_Emails = new GXBaseCollection<SdtSDTBlkEmailValidacao_Item>( context, "SDTBlkEmailValidacao.Item", "");
            }
            return gxTv_SdtSDTBlkEmailValidacao_Emails ;
         }
         set {
            // Assigning a whole collection marks Emails dirty; the getter's lazy creation does
            // not. Assigning null drops the list from JSON output until the getter recreates it.
            gxTv_SdtSDTBlkEmailValidacao_Emails = value;
            SetDirty("Emails");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTBlkEmailValidacao_Errordsc ;
         }
         set {
            gxTv_SdtSDTBlkEmailValidacao_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTBlkEmailValidacao_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTBlkEmailValidacao_Item> gxTv_SdtSDTBlkEmailValidacao_Emails=null ;
      protected string gxTv_SdtSDTBlkEmailValidacao_Errordsc ;
      #endregion
   }
}
