/*
 * Represents one SubAdicItem entry: a short sequence, a short type, a decimal value and one
 * validation-message string each for the type and the value. XML and SOAP names come from the
 * attributes, and ToJSON emits the five values under the same names. Setters store a value and
 * then call SetDirty with the field's suffix name. Only the two message strings need setting at
 * construction, since the other fields are value types.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG017Saida.Campos.ItensItem.SubAdicItem")]
   [XmlType(TypeName="SDTDIG017Saida.Campos.ItensItem.SubAdicItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer builds objects with this constructor. It fills the two message strings with
      /// "" and leaves the sequence, type and value at 0.
      /// </summary>
      public SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem_Cfeitesubaditipovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem_Cfeitesubadivalorvalidamsg = "";
      }

      /// <summary>
      /// Keeps the given context and then runs initialize for the same empty messages.
      /// </summary>
      public SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The single static table is created on first use. No entry is ever added in this class,
         // so JsonMap returns null for every name.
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
      /// The flag is unused. Output order is sequence, type, type message, value, value message,
      /// matching this call order.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEIteSubAdiSeq", gxTpr_Cfeitesubadiseq, false);
         AddObjectProperty("CFEIteSubAdiTipo", gxTpr_Cfeitesubaditipo, false);
         AddObjectProperty("CFEIteSubAdiTipoValidaMsg", gxTpr_Cfeitesubaditipovalidamsg, false);
         AddObjectProperty("CFEIteSubAdiValor", gxTpr_Cfeitesubadivalor, false);
         AddObjectProperty("CFEIteSubAdiValorValidaMsg", gxTpr_Cfeitesubadivalorvalidamsg, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEIteSubAdiSeq" )]
      [XmlElement(ElementName="CFEIteSubAdiSeq"  )]
      public short gxTpr_Cfeitesubadiseq
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem_Cfeitesubadiseq ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem_Cfeitesubadiseq = value;
            SetDirty("Cfeitesubadiseq");
         }
      }

      /// <summary>
      /// A short type code. Because 0 is also its default, reading 0 does not show whether the type
      /// was ever set.
      /// </summary>
      [SoapElement(ElementName="CFEIteSubAdiTipo" )]
      [XmlElement(ElementName="CFEIteSubAdiTipo"  )]
      public short gxTpr_Cfeitesubaditipo
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem_Cfeitesubaditipo ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem_Cfeitesubaditipo = value;
            SetDirty("Cfeitesubaditipo");
         }
      }

      [SoapElement(ElementName="CFEIteSubAdiTipoValidaMsg" )]
      [XmlElement(ElementName="CFEIteSubAdiTipoValidaMsg"  )]
      public string gxTpr_Cfeitesubaditipovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem_Cfeitesubaditipovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem_Cfeitesubaditipovalidamsg = value;
            SetDirty("Cfeitesubaditipovalidamsg");
         }
      }

      /// <summary>
      /// A decimal amount, kept exact. For example, 0.1 plus 0.2 gives 0.3 with no binary rounding.
      /// </summary>
      [SoapElement(ElementName="CFEIteSubAdiValor" )]
      [XmlElement(ElementName="CFEIteSubAdiValor"  )]
      public decimal gxTpr_Cfeitesubadivalor
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem_Cfeitesubadivalor ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem_Cfeitesubadivalor = value;
            SetDirty("Cfeitesubadivalor");
         }
      }

      [SoapElement(ElementName="CFEIteSubAdiValorValidaMsg" )]
      [XmlElement(ElementName="CFEIteSubAdiValorValidaMsg"  )]
      public string gxTpr_Cfeitesubadivalorvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem_Cfeitesubadivalorvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem_Cfeitesubadivalorvalidamsg = value;
            SetDirty("Cfeitesubadivalorvalidamsg");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the two message strings. The sequence, type and value keep their current
      /// values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem_Cfeitesubaditipovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem_Cfeitesubadivalorvalidamsg = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Private static, shared by all instances and touched only by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem_Cfeitesubadiseq ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem_Cfeitesubaditipo ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem_Cfeitesubaditipovalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem_Cfeitesubadivalor ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem_Cfeitesubadivalorvalidamsg ;
      #endregion
   }
}
