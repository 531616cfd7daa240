/*
 * Models one SubDescItem entry with the same shape as SubAdicItem: a short sequence, a short type,
 * a decimal value and a validation message for each of type and value. The class attributes and
 * the per-property attributes give the XML and SOAP names, and ToJSON writes the five values under
 * those names. Each setter calls SetDirty after storing, with the field suffix such as
 * "Cfeitesubdescvalor" rather than the element name. The constructors differ only in whether a
 * context is stored.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG017Saida.Campos.ItensItem.SubDescItem")]
   [XmlType(TypeName="SDTDIG017Saida.Campos.ItensItem.SubDescItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem : GxUserType
   {
      /// <summary>
      /// The parameterless form exists for serializers. The two messages become "", while the
      /// sequence, type and value stay at 0.
      /// </summary>
      public SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem_Cfeitesubdesctipovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem_Cfeitesubdescvalorvalidamsg = "";
      }

      /// <summary>
      /// Assigns the context before initialize, so the object carries the caller's context and
      /// starts with empty message strings.
      /// </summary>
      public SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The lazy, static and shared table is never filled here, so JsonMap yields null for any
         // input.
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
      /// includeState has no effect. The values are always written in this order through their
      /// getters, so an untouched instance gives 0, 0, "", 0, "".
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEIteSubDescSeq", gxTpr_Cfeitesubdescseq, false);
         AddObjectProperty("CFEIteSubDescTipo", gxTpr_Cfeitesubdesctipo, false);
         AddObjectProperty("CFEIteSubDescTipoValidaMsg", gxTpr_Cfeitesubdesctipovalidamsg, false);
         AddObjectProperty("CFEIteSubDescValor", gxTpr_Cfeitesubdescvalor, false);
         AddObjectProperty("CFEIteSubDescValorValidaMsg", gxTpr_Cfeitesubdescvalorvalidamsg, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEIteSubDescSeq" )]
      [XmlElement(ElementName="CFEIteSubDescSeq"  )]
      public short gxTpr_Cfeitesubdescseq
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem_Cfeitesubdescseq ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem_Cfeitesubdescseq = value;
            SetDirty("Cfeitesubdescseq");
         }
      }

      /// <summary>
      /// A short type code whose default is 0, indistinguishable from an explicit 0.
      /// </summary>
      [SoapElement(ElementName="CFEIteSubDescTipo" )]
      [XmlElement(ElementName="CFEIteSubDescTipo"  )]
      public short gxTpr_Cfeitesubdesctipo
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem_Cfeitesubdesctipo ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem_Cfeitesubdesctipo = value;
            SetDirty("Cfeitesubdesctipo");
         }
      }

      [SoapElement(ElementName="CFEIteSubDescTipoValidaMsg" )]
      [XmlElement(ElementName="CFEIteSubDescTipoValidaMsg"  )]
      public string gxTpr_Cfeitesubdesctipovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem_Cfeitesubdesctipovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem_Cfeitesubdesctipovalidamsg = value;
            SetDirty("Cfeitesubdesctipovalidamsg");
         }
      }

      /// <summary>
      /// A decimal, so an amount such as 19.99 round-trips without binary rounding while held in
      /// memory.
      /// </summary>
      [SoapElement(ElementName="CFEIteSubDescValor" )]
      [XmlElement(ElementName="CFEIteSubDescValor"  )]
      public decimal gxTpr_Cfeitesubdescvalor
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem_Cfeitesubdescvalor ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem_Cfeitesubdescvalor = value;
            SetDirty("Cfeitesubdescvalor");
         }
      }

      /// <summary>
      /// The XML, SOAP and JSON name is CFEIteSubDescValorValidaMsg, while SetDirty gets
      /// "Cfeitesubdescvalorvalidamsg". The two spellings are separate and must be kept as they
      /// are.
      /// </summary>
      [SoapElement(ElementName="CFEIteSubDescValorValidaMsg" )]
      [XmlElement(ElementName="CFEIteSubDescValorValidaMsg"  )]
      public string gxTpr_Cfeitesubdescvalorvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem_Cfeitesubdescvalorvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem_Cfeitesubdescvalorvalidamsg = value;
            SetDirty("Cfeitesubdescvalorvalidamsg");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the two message strings are reset. Calling it again on a filled object leaves the
      /// numbers and the amount unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem_Cfeitesubdesctipovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem_Cfeitesubdescvalorvalidamsg = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Private static, so it is created and read only through JsonMap and is common to every
      /// instance.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem_Cfeitesubdescseq ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem_Cfeitesubdesctipo ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem_Cfeitesubdesctipovalidamsg ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem_Cfeitesubdescvalor ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem_Cfeitesubdescvalorvalidamsg ;
      #endregion
   }
}
