/*
 * Holds one subtotal entry of seven values: a description, a short number, a short sequence, a
 * decimal amount, and a text message for each of the description, number and amount. The
 * attributed gxTpr_ properties carry the XML and SOAP element names, and ToJSON writes the same
 * values as JSON. Every setter writes its backing field before naming that field to SetDirty. The
 * context constructor runs initialize, so the four strings start empty rather than null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG017Saida.Campos.SubTotItem")]
   [XmlType(TypeName="SDTDIG017Saida.Campos.SubTotItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG017Saida_Campos_SubTotItem : GxUserType
   {
      /// <summary>
      /// Used by XmlSerializer; it neither sets context nor calls initialize, so all four strings
      /// stay null and the serializer leaves those elements out on output. Cfesubtotnumero,
      /// Cfesubtotseq and Cfesubtotvalor read as 0 until an element assigns them.
      /// </summary>
      public SdtSDTDIG017Saida_Campos_SubTotItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Sets context and then calls initialize, so after construction every string property reads
      /// back as an empty string and every number as 0.
      /// </summary>
      public SdtSDTDIG017Saida_Campos_SubTotItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is only ever created empty and is shared by all instances of this class.
      /// The lookup therefore returns null for every key, and it throws ArgumentNullException for a
      /// null key.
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
         // Forwards with includeState set to true; the overload below writes the same keys
         // whatever that flag holds.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // The order here fixes the JSON member order: description and its message, number and its
         // message, sequence, then value and its message. Value keys use an upper-case CFE prefix,
         // while message keys start with Cfe.
         AddObjectProperty("CFESubTotDescricao", gxTpr_Cfesubtotdescricao, false);
         AddObjectProperty("Cfesubtotdescricaovalidamsg", gxTpr_Cfesubtotdescricaovalidamsg, false);
         AddObjectProperty("CFESubTotNumero", gxTpr_Cfesubtotnumero, false);
         AddObjectProperty("Cfesubtotnumerovalidamsg", gxTpr_Cfesubtotnumerovalidamsg, false);
         AddObjectProperty("CFESubTotSeq", gxTpr_Cfesubtotseq, false);
         AddObjectProperty("CFESubTotValor", gxTpr_Cfesubtotvalor, false);
         AddObjectProperty("Cfesubtotvalorvalidamsg", gxTpr_Cfesubtotvalorvalidamsg, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFESubTotDescricao" )]
      [XmlElement(ElementName="CFESubTotDescricao"  )]
      public string gxTpr_Cfesubtotdescricao
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotdescricao ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotdescricao = value;
            SetDirty("Cfesubtotdescricao");
         }
      }

      [SoapElement(ElementName="Cfesubtotdescricaovalidamsg" )]
      [XmlElement(ElementName="Cfesubtotdescricaovalidamsg"  )]
      public string gxTpr_Cfesubtotdescricaovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotdescricaovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotdescricaovalidamsg = value;
            SetDirty("Cfesubtotdescricaovalidamsg");
         }
      }

      /// <summary>
      /// Number is a short, so a caller must narrow a wider value by a cast before assigning it;
      /// 32767 is the largest value it holds.
      /// </summary>
      [SoapElement(ElementName="CFESubTotNumero" )]
      [XmlElement(ElementName="CFESubTotNumero"  )]
      public short gxTpr_Cfesubtotnumero
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotnumero ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotnumero = value;
            SetDirty("Cfesubtotnumero");
         }
      }

      [SoapElement(ElementName="Cfesubtotnumerovalidamsg" )]
      [XmlElement(ElementName="Cfesubtotnumerovalidamsg"  )]
      public string gxTpr_Cfesubtotnumerovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotnumerovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotnumerovalidamsg = value;
            SetDirty("Cfesubtotnumerovalidamsg");
         }
      }

      [SoapElement(ElementName="CFESubTotSeq" )]
      [XmlElement(ElementName="CFESubTotSeq"  )]
      public short gxTpr_Cfesubtotseq
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotseq ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotseq = value;
            SetDirty("Cfesubtotseq");
         }
      }

      /// <summary>
      /// Held as decimal, so amounts keep their exact base-ten digits; for example, 0.1 plus 0.2
      /// gives exactly 0.3.
      /// </summary>
      [SoapElement(ElementName="CFESubTotValor" )]
      [XmlElement(ElementName="CFESubTotValor"  )]
      public decimal gxTpr_Cfesubtotvalor
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotvalor ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotvalor = value;
            SetDirty("Cfesubtotvalor");
         }
      }

      [SoapElement(ElementName="Cfesubtotvalorvalidamsg" )]
      [XmlElement(ElementName="Cfesubtotvalorvalidamsg"  )]
      public string gxTpr_Cfesubtotvalorvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotvalorvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotvalorvalidamsg = value;
            SetDirty("Cfesubtotvalorvalidamsg");
         }
      }
      #endregion

      #region Initialization

      public void initialize( )
      {
         // Cfesubtotnumero, Cfesubtotseq and Cfesubtotvalor are left alone because numeric fields
         // already start at 0.
         gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotdescricao = "";
         gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotdescricaovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotnumerovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotvalorvalidamsg = "";
         return  ;
      }

      #endregion

      #region Declaration
      protected string gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotdescricao ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotdescricaovalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotnumero ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotnumerovalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotseq ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotvalor ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_SubTotItem_Cfesubtotvalorvalidamsg ;
      private static Hashtable mapper;
      #endregion
   }
}
