/*
 * Holds one CodiItem entry as five values: a code string, a code-type string, a short sequence and
 * two validation-message strings. The attributes give XmlSerializer the element names, and ToJSON
 * writes the same names through the base class's AddObjectProperty. Every setter stores the value
 * and then calls SetDirty, so a write made straight to a protected field skips that call. The
 * context constructor runs initialize, which leaves the strings empty and the sequence at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG017Saida.Campos.ItensItem.CodiItem")]
   [XmlType(TypeName="SDTDIG017Saida.Campos.ItensItem.CodiItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG017Saida_Campos_ItensItem_CodiItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this parameterless constructor. It sets the four strings to "" itself
      /// but never assigns context, unlike the overload below.
      /// </summary>
      public SdtSDTDIG017Saida_Campos_ItensItem_CodiItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodcodigo = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodcodigovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodtpocodigo = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodtpocodigovalidamsg = "";
      }

      /// <summary>
      /// The context is stored first, then initialize gives the same empty-string start as the
      /// parameterless constructor.
      /// </summary>
      public SdtSDTDIG017Saida_Campos_ItensItem_CodiItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The table is static, so it is created once and shared by every instance. Nothing in
         // this class adds entries, so a lookup such as "CFEIteCodCodigo" returns null.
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
      /// includeState is never read. The five values are always emitted in this order, each through
      /// its getter, so a fresh instance yields "" for the strings and 0 for CFEIteCodSeq.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEIteCodCodigo", gxTpr_Cfeitecodcodigo, false);
         AddObjectProperty("CFEIteCodCodigoValidaMsg", gxTpr_Cfeitecodcodigovalidamsg, false);
         AddObjectProperty("CFEIteCodSeq", gxTpr_Cfeitecodseq, false);
         AddObjectProperty("CFEIteCodTpoCodigo", gxTpr_Cfeitecodtpocodigo, false);
         AddObjectProperty("CFEIteCodTpoCodigoValidaMsg", gxTpr_Cfeitecodtpocodigovalidamsg, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// SOAP, XML and JSON all spell this element CFEIteCodCodigo. XML element names match
      /// case-sensitively, so the spellings must change together.
      /// </summary>
      [SoapElement(ElementName="CFEIteCodCodigo" )]
      [XmlElement(ElementName="CFEIteCodCodigo"  )]
      public string gxTpr_Cfeitecodcodigo
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodcodigo ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodcodigo = value;
            // SetDirty receives the field suffix "Cfeitecodcodigo", not the element name
            // "CFEIteCodCodigo". Every setter in this class follows that pattern.
            SetDirty("Cfeitecodcodigo");
         }
      }

      [SoapElement(ElementName="CFEIteCodCodigoValidaMsg" )]
      [XmlElement(ElementName="CFEIteCodCodigoValidaMsg"  )]
      public string gxTpr_Cfeitecodcodigovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodcodigovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodcodigovalidamsg = value;
            SetDirty("Cfeitecodcodigovalidamsg");
         }
      }

      /// <summary>
      /// A short, so the sequence ranges from -32768 to 32767. No constructor assigns it, so it
      /// starts at 0.
      /// </summary>
      [SoapElement(ElementName="CFEIteCodSeq" )]
      [XmlElement(ElementName="CFEIteCodSeq"  )]
      public short gxTpr_Cfeitecodseq
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodseq ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodseq = value;
            SetDirty("Cfeitecodseq");
         }
      }

      [SoapElement(ElementName="CFEIteCodTpoCodigo" )]
      [XmlElement(ElementName="CFEIteCodTpoCodigo"  )]
      public string gxTpr_Cfeitecodtpocodigo
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodtpocodigo ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodtpocodigo = value;
            SetDirty("Cfeitecodtpocodigo");
         }
      }

      [SoapElement(ElementName="CFEIteCodTpoCodigoValidaMsg" )]
      [XmlElement(ElementName="CFEIteCodTpoCodigoValidaMsg"  )]
      public string gxTpr_Cfeitecodtpocodigovalidamsg
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodtpocodigovalidamsg ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodtpocodigovalidamsg = value;
            SetDirty("Cfeitecodtpocodigovalidamsg");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the four strings are reset. Calling this on a used object keeps its last
      /// CFEIteCodSeq.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodcodigo = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodcodigovalidamsg = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodtpocodigo = "";
         gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodtpocodigovalidamsg = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Private and static, so only JsonMap reads or creates it, and every instance shares the
      /// same table.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodcodigo ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodcodigovalidamsg ;
      protected short gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodseq ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodtpocodigo ;
      protected string gxTv_SdtSDTDIG017Saida_Campos_ItensItem_CodiItem_Cfeitecodtpocodigovalidamsg ;
      #endregion
   }
}
