/*
 * One entry of the payment collection held by SdtSDTDIG015Saida, with a text description and a
 * decimal value. ToJSON writes both on every call, and both are serialized as XML elements. Each
 * setter stores the value and calls SetDirty with the property's lowercase suffix.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG015Saida.CFEMeioPagItem")]
   [XmlType(TypeName="SDTDIG015Saida.CFEMeioPagItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG015Saida_CFEMeioPagItem : GxUserType
   {
      /// <summary>
      /// Sets the description to empty, so an item created by XmlSerializer does not hold a null
      /// string. The value defaults to 0.
      /// </summary>
      public SdtSDTDIG015Saida_CFEMeioPagItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG015Saida_CFEMeioPagItem_Cfemeiopagdescricao = "";
      }

      public SdtSDTDIG015Saida_CFEMeioPagItem( IGxContext context )
      {
         this.context = context;
         // initialize also sets the description to empty, so both constructors give the same
         // starting state apart from the context.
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
         // Both fields are always added, so an untouched item appears with an empty description
         // and a value of 0.
         AddObjectProperty("CFEMeioPagDescricao", gxTpr_Cfemeiopagdescricao, false);
         AddObjectProperty("CFEMeioPagValor", gxTpr_Cfemeiopagvalor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEMeioPagDescricao" )]
      [XmlElement(ElementName="CFEMeioPagDescricao"  )]
      public string gxTpr_Cfemeiopagdescricao
      {
         get {
            return gxTv_SdtSDTDIG015Saida_CFEMeioPagItem_Cfemeiopagdescricao ;
         }
         set {
            gxTv_SdtSDTDIG015Saida_CFEMeioPagItem_Cfemeiopagdescricao = value;
            SetDirty("Cfemeiopagdescricao");
         }
      }

      [SoapElement(ElementName="CFEMeioPagValor" )]
      [XmlElement(ElementName="CFEMeioPagValor"  )]
      public decimal gxTpr_Cfemeiopagvalor
      {
         get {
            return gxTv_SdtSDTDIG015Saida_CFEMeioPagItem_Cfemeiopagvalor ;
         }
         // Stores the decimal as given. There is no rounding or sign check here, so negative
         // values and values with many decimal places pass through unchanged.
         set {
            gxTv_SdtSDTDIG015Saida_CFEMeioPagItem_Cfemeiopagvalor = value;
            SetDirty("Cfemeiopagvalor");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the description needs resetting. CFEMeioPagValor is left unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG015Saida_CFEMeioPagItem_Cfemeiopagdescricao = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDIG015Saida_CFEMeioPagItem_Cfemeiopagdescricao ;
      protected decimal gxTv_SdtSDTDIG015Saida_CFEMeioPagItem_Cfemeiopagvalor ;
      #endregion
   }
}
