/*
 * Represents one entry of the RetencPercep collection held by SdtSDTEnvioCFEMob_CFEItem_Item: two
 * strings, two decimals and a short. Inside that list it is written under the element name
 * RetencPercepItem, and when serialized on its own under the XmlRoot name given here. The item
 * class creates its collection with the type-name string that equals this class's XmlType name.
 * Each gxTpr_ setter stores its value and calls SetDirty, and ToJSON reads all five values back
 * through the getters.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFEMob.CFEItem.Item.RetencPercepItem")]
   [XmlType(TypeName="SDTEnvioCFEMob.CFEItem.Item.RetencPercepItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem : GxUserType
   {
      /// <summary>
      /// Sets the two strings to empty so neither getter returns null on a fresh object. The
      /// decimals and the short default to zero, and context is left unassigned.
      /// </summary>
      public SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem_Iteretperccodret = "";
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem_Iteretpercdscret = "";
      }

      /// <summary>
      /// This is the form to use when the entry needs a context. It stores the context first, then
      /// resets the strings through initialize.
      /// </summary>
      public SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the shared table. Nothing in this class adds to it, so every lookup returns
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
         // Each JSON key is the same text as the matching XmlElement name, including the lowercase
         // Iteretpercseq. Renaming one side alone would make the JSON and XML forms disagree.
         AddObjectProperty("IteRetPercCodRet", gxTpr_Iteretperccodret, false);
         AddObjectProperty("IteRetPercDscRet", gxTpr_Iteretpercdscret, false);
         AddObjectProperty("IteRetPercMntSujetoaRet", gxTpr_Iteretpercmntsujetoaret, false);
         AddObjectProperty("Iteretpercseq", gxTpr_Iteretpercseq, false);
         AddObjectProperty("IteRetPercTasa", gxTpr_Iteretperctasa, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="IteRetPercCodRet" )]
      [XmlElement(ElementName="IteRetPercCodRet"  )]
      public string gxTpr_Iteretperccodret
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem_Iteretperccodret ;
         }
         set {
            // The setters all follow one pattern: store the value, then call SetDirty with the
            // name without its gxTpr_ prefix. Assigning the protected field directly bypasses that
            // call.
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem_Iteretperccodret = value;
            SetDirty("Iteretperccodret");
         }
      }

      [SoapElement(ElementName="IteRetPercDscRet" )]
      [XmlElement(ElementName="IteRetPercDscRet"  )]
      public string gxTpr_Iteretpercdscret
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem_Iteretpercdscret ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem_Iteretpercdscret = value;
            SetDirty("Iteretpercdscret");
         }
      }

      [SoapElement(ElementName="IteRetPercMntSujetoaRet" )]
      [XmlElement(ElementName="IteRetPercMntSujetoaRet"  )]
      public decimal gxTpr_Iteretpercmntsujetoaret
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem_Iteretpercmntsujetoaret ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem_Iteretpercmntsujetoaret = value;
            SetDirty("Iteretpercmntsujetoaret");
         }
      }

      [SoapElement(ElementName="Iteretpercseq" )]
      [XmlElement(ElementName="Iteretpercseq"  )]
      public short gxTpr_Iteretpercseq
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem_Iteretpercseq ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem_Iteretpercseq = value;
            SetDirty("Iteretpercseq");
         }
      }

      [SoapElement(ElementName="IteRetPercTasa" )]
      [XmlElement(ElementName="IteRetPercTasa"  )]
      public decimal gxTpr_Iteretperctasa
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem_Iteretperctasa ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem_Iteretperctasa = value;
            SetDirty("Iteretperctasa");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the strings are reset. The two decimals and the short keep their values, which on a
      /// new object are zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem_Iteretperccodret = "";
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem_Iteretpercdscret = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem_Iteretperccodret ;
      protected string gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem_Iteretpercdscret ;
      protected decimal gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem_Iteretpercmntsujetoaret ;
      /// <summary>
      /// Starts at zero. Nothing in this class assigns it except the setter, so any numbering of
      /// entries has to be done by the caller.
      /// </summary>
      protected short gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem_Iteretpercseq ;
      protected decimal gxTv_SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem_Iteretperctasa ;
      #endregion
   }
}
