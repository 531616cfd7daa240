/*
 * Holds a single e-mail string as a GeneXus user type that XML, SOAP and JSON all read under the
 * element name EMail. Both constructors leave the string empty rather than null, and only the
 * context overload stores a context and runs initialize. Writes go through gxTpr_Email, which
 * stores the value and passes the member name to SetDirty. ToJSON reads the same property back
 * out.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTBlkEmailValidacao.Item")]
   [XmlType(TypeName="SDTBlkEmailValidacao.Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTBlkEmailValidacao_Item : GxUserType
   {
      public SdtSDTBlkEmailValidacao_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTBlkEmailValidacao_Item_Email = "";
      }

      public SdtSDTBlkEmailValidacao_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up a JSON name in the static mapper and creates the table on first use. Nothing in
      /// this class adds entries, so every lookup returns null.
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
         AddObjectProperty("EMail", gxTpr_Email, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EMail" )]
      [XmlElement(ElementName="EMail"  )]
      public string gxTpr_Email
      {
         get {
            return gxTv_SdtSDTBlkEmailValidacao_Item_Email ;
         }
         set {
            gxTv_SdtSDTBlkEmailValidacao_Item_Email = value;
            // SetDirty receives "Email", while the XML, SOAP and JSON element name is "EMail". The
            // two strings are separate, so renaming one leaves the other as it was.
            SetDirty("Email");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTBlkEmailValidacao_Item_Email = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTBlkEmailValidacao_Item_Email ;
      #endregion
   }
}
