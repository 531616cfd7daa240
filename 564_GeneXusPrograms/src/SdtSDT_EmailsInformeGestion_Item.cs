/*
 * Represents one entry of three values, a string, a long and another string, serialized through
 * GxUserType under the generic XML name Item. The setters store the value and call SetDirty.
 * ToJSON emits FilRuc, FilSequencial and FilTxtEmail in that order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and the type are both named Item with an empty namespace, so the class name never
   /// appears in the XML.
   /// </summary>
   [XmlRoot(ElementName="Item")]
   [XmlType(TypeName="Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_EmailsInformeGestion_Item : GxUserType
   {
      /// <summary>
      /// Gives both strings "" without setting context or calling initialize, so FilSequencial
      /// keeps the default 0.
      /// </summary>
      public SdtSDT_EmailsInformeGestion_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_EmailsInformeGestion_Item_Filruc = "";
         gxTv_SdtSDT_EmailsInformeGestion_Item_Filtxtemail = "";
      }

      public SdtSDT_EmailsInformeGestion_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created on demand, but nothing here adds to it, so the result is
      /// always null. A null key throws ArgumentNullException.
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
      /// The flag is unused. A new object yields FilRuc "", FilSequencial 0 and FilTxtEmail "".
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("FilRuc", gxTpr_Filruc, false);
         AddObjectProperty("FilSequencial", gxTpr_Filsequencial, false);
         AddObjectProperty("FilTxtEmail", gxTpr_Filtxtemail, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="FilRuc" )]
      [XmlElement(ElementName="FilRuc"  )]
      public string gxTpr_Filruc
      {
         get {
            return gxTv_SdtSDT_EmailsInformeGestion_Item_Filruc ;
         }
         set {
            gxTv_SdtSDT_EmailsInformeGestion_Item_Filruc = value;
            SetDirty("Filruc");
         }
      }

      /// <summary>
      /// Stored as long. Every set, even to the same number, marks "Filsequencial" dirty.
      /// </summary>
      [SoapElement(ElementName="FilSequencial" )]
      [XmlElement(ElementName="FilSequencial"  )]
      public long gxTpr_Filsequencial
      {
         get {
            return gxTv_SdtSDT_EmailsInformeGestion_Item_Filsequencial ;
         }
         set {
            gxTv_SdtSDT_EmailsInformeGestion_Item_Filsequencial = value;
            SetDirty("Filsequencial");
         }
      }

      [SoapElement(ElementName="FilTxtEmail" )]
      [XmlElement(ElementName="FilTxtEmail"  )]
      public string gxTpr_Filtxtemail
      {
         get {
            return gxTv_SdtSDT_EmailsInformeGestion_Item_Filtxtemail ;
         }
         set {
            gxTv_SdtSDT_EmailsInformeGestion_Item_Filtxtemail = value;
            SetDirty("Filtxtemail");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Touches only the strings, so a FilSequencial set earlier survives.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_EmailsInformeGestion_Item_Filruc = "";
         gxTv_SdtSDT_EmailsInformeGestion_Item_Filtxtemail = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_EmailsInformeGestion_Item_Filruc ;
      protected long gxTv_SdtSDT_EmailsInformeGestion_Item_Filsequencial ;
      protected string gxTv_SdtSDT_EmailsInformeGestion_Item_Filtxtemail ;
      #endregion
   }
}
