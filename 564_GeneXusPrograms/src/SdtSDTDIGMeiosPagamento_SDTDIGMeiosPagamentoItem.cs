/*
 * Holds one payment-method entry, made of a long code and a description string, and exposes both
 * through properties that store the value and then call SetDirty with the field's name. The XML,
 * SOAP and JSON element names are EmpMeiPagCodigo and EmpMeiPagDescricao. Both constructors leave
 * the description empty and the code at 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and type name are SDTDIGMeiosPagamentoItem without a collection prefix, so a
   /// standalone XML document of this type opens with that element.
   /// </summary>
   [XmlRoot(ElementName="SDTDIGMeiosPagamentoItem")]
   [XmlType(TypeName="SDTDIGMeiosPagamentoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this constructor, so an absent description element leaves "" rather
      /// than null.
      /// </summary>
      public SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem_Empmeipagdescricao = "";
      }

      /// <summary>
      /// Keeps the context and then runs initialize, which sets the description to "" just as the
      /// parameterless constructor does.
      /// </summary>
      public SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The map is static and private, built on the first call, and a lookup of a name it lacks
      /// returns null through the string cast.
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
         // Emits the code and then the description, read through their getters and keyed the same
         // way as in XML.
         AddObjectProperty("EmpMeiPagCodigo", gxTpr_Empmeipagcodigo, false);
         AddObjectProperty("EmpMeiPagDescricao", gxTpr_Empmeipagdescricao, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpMeiPagCodigo" )]
      [XmlElement(ElementName="EmpMeiPagCodigo"  )]
      public long gxTpr_Empmeipagcodigo
      {
         get {
            return gxTv_SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem_Empmeipagcodigo ;
         }
         set {
            gxTv_SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem_Empmeipagcodigo = value;
            SetDirty("Empmeipagcodigo");
         }
      }

      [SoapElement(ElementName="EmpMeiPagDescricao" )]
      [XmlElement(ElementName="EmpMeiPagDescricao"  )]
      public string gxTpr_Empmeipagdescricao
      {
         get {
            return gxTv_SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem_Empmeipagdescricao ;
         }
         set {
            gxTv_SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem_Empmeipagdescricao = value;
            SetDirty("Empmeipagdescricao");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the description; the code keeps its value when this runs on an object that is
      /// already in use.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem_Empmeipagdescricao = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem_Empmeipagcodigo ;
      protected string gxTv_SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem_Empmeipagdescricao ;
      #endregion
   }
}
