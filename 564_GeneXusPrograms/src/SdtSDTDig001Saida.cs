/*
 * Carries nine flat scalar values as one record for XML, SOAP and JSON exchange: CAESeq,
 * CFENumero, CFESerie, CFETipo, EmpCodigo, EmpRuc, FxaCodigo, MsgCod and MsgDsc. Each setter
 * stores its value and reports the change to SetDirty. ToJSON writes all nine keys every time,
 * with no null checks and nothing left out. The three strings start as empty strings in both
 * constructors, and the numeric fields start at zero by the language default. A fresh instance
 * therefore serializes as zeros and empty strings.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDig001Saida")]
   [XmlType(TypeName="SDTDig001Saida" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDig001Saida : GxUserType
   {
      /// <summary>
      /// The XML serializer constructs through this path without a context. It sets the same string
      /// defaults as initialize, so either path yields empty strings instead of null.
      /// </summary>
      public SdtSDTDig001Saida( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDig001Saida_Cfeserie = "";
         gxTv_SdtSDTDig001Saida_Empruc = "";
         gxTv_SdtSDTDig001Saida_Msgdsc = "";
      }

      /// <summary>
      /// Keeps the context on the instance, then lets initialize apply the string defaults.
      /// </summary>
      public SdtSDTDig001Saida( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// No entries are ever added to mapper here, so every lookup returns null.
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
      /// Keys are written in this fixed order and spelled like the XML element names, such as
      /// CAESeq and MsgDsc. The dirty names in the setters use the property suffixes instead, such
      /// as Caeseq.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CAESeq", gxTpr_Caeseq, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("FxaCodigo", gxTpr_Fxacodigo, false);
         AddObjectProperty("MsgCod", gxTpr_Msgcod, false);
         AddObjectProperty("MsgDsc", gxTpr_Msgdsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// CAESeq and EmpCodigo are the two long fields. CFENumero and FxaCodigo are int, and CFETipo
      /// and MsgCod are short, so values taken from wider sources must fit these ranges; for
      /// example, an int CFENumero tops out at 2147483647.
      /// </summary>
      [SoapElement(ElementName="CAESeq" )]
      [XmlElement(ElementName="CAESeq"  )]
      public long gxTpr_Caeseq
      {
         get {
            return gxTv_SdtSDTDig001Saida_Caeseq ;
         }
         set {
            gxTv_SdtSDTDig001Saida_Caeseq = value;
            SetDirty("Caeseq");
         }
      }

      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTDig001Saida_Cfenumero ;
         }
         set {
            gxTv_SdtSDTDig001Saida_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDig001Saida_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDig001Saida_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// Stored as short, so the range is -32768 to 32767.
      /// </summary>
      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTDig001Saida_Cfetipo ;
         }
         set {
            gxTv_SdtSDTDig001Saida_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDig001Saida_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDig001Saida_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTDig001Saida_Empruc ;
         }
         set {
            gxTv_SdtSDTDig001Saida_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="FxaCodigo" )]
      [XmlElement(ElementName="FxaCodigo"  )]
      public int gxTpr_Fxacodigo
      {
         get {
            return gxTv_SdtSDTDig001Saida_Fxacodigo ;
         }
         set {
            gxTv_SdtSDTDig001Saida_Fxacodigo = value;
            SetDirty("Fxacodigo");
         }
      }

      [SoapElement(ElementName="MsgCod" )]
      [XmlElement(ElementName="MsgCod"  )]
      public short gxTpr_Msgcod
      {
         get {
            return gxTv_SdtSDTDig001Saida_Msgcod ;
         }
         set {
            gxTv_SdtSDTDig001Saida_Msgcod = value;
            SetDirty("Msgcod");
         }
      }

      [SoapElement(ElementName="MsgDsc" )]
      [XmlElement(ElementName="MsgDsc"  )]
      public string gxTpr_Msgdsc
      {
         get {
            return gxTv_SdtSDTDig001Saida_Msgdsc ;
         }
         set {
            gxTv_SdtSDTDig001Saida_Msgdsc = value;
            SetDirty("Msgdsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the three strings. The numeric fields keep whatever they already hold, which
      /// is zero when called from the constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDig001Saida_Cfeserie = "";
         gxTv_SdtSDTDig001Saida_Empruc = "";
         gxTv_SdtSDTDig001Saida_Msgdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and shared by every instance; it is created lazily on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTDig001Saida_Caeseq ;
      protected int gxTv_SdtSDTDig001Saida_Cfenumero ;
      protected string gxTv_SdtSDTDig001Saida_Cfeserie ;
      protected short gxTv_SdtSDTDig001Saida_Cfetipo ;
      protected long gxTv_SdtSDTDig001Saida_Empcodigo ;
      protected string gxTv_SdtSDTDig001Saida_Empruc ;
      protected int gxTv_SdtSDTDig001Saida_Fxacodigo ;
      protected short gxTv_SdtSDTDig001Saida_Msgcod ;
      protected string gxTv_SdtSDTDig001Saida_Msgdsc ;
      #endregion
   }
}
