/*
 * Represents one MeioPagItem entry: a short code, a string description, a short order, a short
 * sequence and a decimal value. Code, description, order and value each have a validation-message
 * string, and the sequence has none. The class attributes and property attributes name the XML and
 * SOAP elements, and ToJSON emits the same nine names. Value elements are spelled like
 * "CFEMeioPagCodigo", while message elements are spelled like "Cfemeiopagcodigovalidamsg", and
 * both spellings are used verbatim by every path. Setters store the value and then call SetDirty
 * with the field suffix.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG017Saida.Campos.MeioPagItem")]
   [XmlType(TypeName="SDTDIG017Saida.Campos.MeioPagItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG017Saida_Campos_MeioPagItem : GxUserType
   {
      /// <summary>
      /// For serializers. It sets the description and the four message strings to "", so none start
      /// null. The code, order, sequence and value stay 0.
      /// </summary>
      public SdtSDTDIG017Saida_Campos_MeioPagItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagcodigovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagdescricao = "";
         gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagdescricaovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagordemvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagvalorvalidamsg = "";
      }

      /// <summary>
      /// Stores the context and then runs initialize, which assigns the same five empty strings.
      /// </summary>
      public SdtSDTDIG017Saida_Campos_MeioPagItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The static table is created on the first call and reused by all instances. It receives
         // no entries in this class, so every lookup returns null.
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
      /// includeState is ignored. The JSON keys mirror the XML names exactly, so a message is
      /// written under "Cfemeiopagcodigovalidamsg", not "CFEMeioPagCodigoValidaMsg".
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEMeioPagCodigo", gxTpr_Cfemeiopagcodigo, false);
         AddObjectProperty("Cfemeiopagcodigovalidamsg", gxTpr_Cfemeiopagcodigovalidamsg, false);
         AddObjectProperty("CFEMeioPagDescricao", gxTpr_Cfemeiopagdescricao, false);
         AddObjectProperty("Cfemeiopagdescricaovalidamsg", gxTpr_Cfemeiopagdescricaovalidamsg, false);
         AddObjectProperty("CFEMeioPagOrdem", gxTpr_Cfemeiopagordem, false);
         AddObjectProperty("Cfemeiopagordemvalidamsg", gxTpr_Cfemeiopagordemvalidamsg, false);
         AddObjectProperty("CFEMeioPagSeq", gxTpr_Cfemeiopagseq, false);
         AddObjectProperty("CFEMeioPagValor", gxTpr_Cfemeiopagvalor, false);
         AddObjectProperty("Cfemeiopagvalorvalidamsg", gxTpr_Cfemeiopagvalorvalidamsg, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A short code whose default is 0. A never-set code and an explicit 0 read the same.
      /// </summary>
      [SoapElement(ElementName="CFEMeioPagCodigo" )]
      [XmlElement(ElementName="CFEMeioPagCodigo"  )]
      public short gxTpr_Cfemeiopagcodigo
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagcodigo ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagcodigo = value;
            SetDirty("Cfemeiopagcodigo");
         }
      }

      /// <summary>
      /// The element name and the SetDirty name are both "Cfemeiopagcodigovalidamsg". The value
      /// properties, by contrast, use a differently cased element name from their SetDirty name.
      /// </summary>
      [SoapElement(ElementName="Cfemeiopagcodigovalidamsg" )]
      [XmlElement(ElementName="Cfemeiopagcodigovalidamsg"  )]
      public string gxTpr_Cfemeiopagcodigovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagcodigovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagcodigovalidamsg = value;
            SetDirty("Cfemeiopagcodigovalidamsg");
         }
      }

      /// <summary>
      /// The only value field stored as a string. Both constructors start it at "".
      /// </summary>
      [SoapElement(ElementName="CFEMeioPagDescricao" )]
      [XmlElement(ElementName="CFEMeioPagDescricao"  )]
      public string gxTpr_Cfemeiopagdescricao
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagdescricao ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagdescricao = value;
            SetDirty("Cfemeiopagdescricao");
         }
      }

      [SoapElement(ElementName="Cfemeiopagdescricaovalidamsg" )]
      [XmlElement(ElementName="Cfemeiopagdescricaovalidamsg"  )]
      public string gxTpr_Cfemeiopagdescricaovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagdescricaovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagdescricaovalidamsg = value;
            SetDirty("Cfemeiopagdescricaovalidamsg");
         }
      }

      /// <summary>
      /// Ordem and Seq are two separate shorts. Setting one never changes the other, so each must
      /// be assigned on its own.
      /// </summary>
      [SoapElement(ElementName="CFEMeioPagOrdem" )]
      [XmlElement(ElementName="CFEMeioPagOrdem"  )]
      public short gxTpr_Cfemeiopagordem
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagordem ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagordem = value;
            SetDirty("Cfemeiopagordem");
         }
      }

      [SoapElement(ElementName="Cfemeiopagordemvalidamsg" )]
      [XmlElement(ElementName="Cfemeiopagordemvalidamsg"  )]
      public string gxTpr_Cfemeiopagordemvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagordemvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagordemvalidamsg = value;
            SetDirty("Cfemeiopagordemvalidamsg");
         }
      }

      /// <summary>
      /// The sequence has no paired validation message in this class.
      /// </summary>
      [SoapElement(ElementName="CFEMeioPagSeq" )]
      [XmlElement(ElementName="CFEMeioPagSeq"  )]
      public short gxTpr_Cfemeiopagseq
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagseq ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagseq = value;
            SetDirty("Cfemeiopagseq");
         }
      }

      /// <summary>
      /// A decimal payment value, held exactly. For example, 10.10 stays 10.10 rather than becoming
      /// a nearby binary fraction.
      /// </summary>
      [SoapElement(ElementName="CFEMeioPagValor" )]
      [XmlElement(ElementName="CFEMeioPagValor"  )]
      public decimal gxTpr_Cfemeiopagvalor
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagvalor ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagvalor = value;
            SetDirty("Cfemeiopagvalor");
         }
      }

      /// <summary>
      /// Carries a message for the value above. Nothing in this class fills it from the value, so
      /// it holds only what a caller or deserializer sets.
      /// </summary>
      [SoapElement(ElementName="Cfemeiopagvalorvalidamsg" )]
      [XmlElement(ElementName="Cfemeiopagvalorvalidamsg"  )]
      public string gxTpr_Cfemeiopagvalorvalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagvalorvalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagvalorvalidamsg = value;
            SetDirty("Cfemeiopagvalorvalidamsg");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the description and the four messages. Code, order, sequence and value are left as
      /// they are.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagcodigovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagdescricao = "";
         gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagdescricaovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagordemvalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagvalorvalidamsg = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Private static table shared by all instances, reached only through JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagcodigo ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagcodigovalidamsg ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagdescricao ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagdescricaovalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagordem ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagordemvalidamsg ;
      /// <summary>
      /// Like the code, order and value, this has no initializer and reads 0 until set.
      /// </summary>
      protected short gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagseq ;
      protected decimal gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagvalor ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_MeioPagItem_Cfemeiopagvalorvalidamsg ;
      #endregion
   }
}
