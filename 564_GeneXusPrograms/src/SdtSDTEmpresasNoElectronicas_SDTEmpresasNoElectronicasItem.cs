/*
 * Describes one company with a business name, a RUC and a list of e-mail entries. The two strings
 * start empty. The e-mail list starts null and is built only on the first read of gxTpr_Email, so
 * code that never touches it leaves the field null. ToJSON reads the field directly instead of
 * going through the getter. As a result, an item whose list was never created is written without
 * an "Email" key, while one whose list was read or assigned gets the key, even when the list is
 * empty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmpresasNoElectronicasItem")]
   [XmlType(TypeName="SDTEmpresasNoElectronicasItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem : GxUserType
   {
      public SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_Razonsocial = "";
         gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_Ruc = "";
      }

      public SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem( IGxContext context )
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
         // Testing the field rather than gxTpr_Email means serializing never creates an empty list
         // as a side effect.
         if ( gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_Email != null )
         {
            AddObjectProperty("Email", gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_Email, false);
         }
         // The business name and RUC are always written, even when empty, under the keys
         // "Razonsocial" and "RUC".
         AddObjectProperty("Razonsocial", gxTpr_Razonsocial, false);
         AddObjectProperty("RUC", gxTpr_Ruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// In XML the list appears as an "Email" element that wraps one "EmailItem" element per
      /// entry.
      /// </summary>
      [SoapElement(ElementName="Email" )]
      [XmlArray(ElementName="Email"  )]
      [XmlArrayItemAttribute(ElementName="EmailItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem> gxTpr_Email
      {
         get {
            if ( gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_Email == null )
            {
               // The type name passed here matches the XmlType name of the entry class. The
               // collection receives the context this item holds, which is set only when the item
               // was built with the context constructor.
               gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_Email = new GXBaseCollection<SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem>( context, "SDTEmpresasNoElectronicas.SDTEmpresasNoElectronicasItem.EmailItem", "");
            }
            return gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_Email ;
         }
         set {
            // Assigning null returns the item to its starting state. The next read of the getter
            // then builds a fresh empty list, and until that read ToJSON leaves out the key.
            gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_Email = value;
            SetDirty("Email");
         }
      }

      [SoapElement(ElementName="Razonsocial" )]
      [XmlElement(ElementName="Razonsocial"  )]
      public string gxTpr_Razonsocial
      {
         get {
            return gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_Razonsocial ;
         }
         set {
            gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_Razonsocial = value;
            SetDirty("Razonsocial");
         }
      }

      [SoapElement(ElementName="RUC" )]
      [XmlElement(ElementName="RUC"  )]
      public string gxTpr_Ruc
      {
         get {
            return gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_Ruc ;
         }
         set {
            gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_Ruc = value;
            SetDirty("Ruc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // The e-mail list is not created here; it stays null until the getter first runs.
         gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_Razonsocial = "";
         gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_Ruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// The explicit null is the state that both the lazy getter and the ToJSON check rely on.
      /// </summary>
      protected GXBaseCollection<SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem> gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_Email=null ;
      protected string gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_Razonsocial ;
      protected string gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_Ruc ;
      #endregion
   }
}
