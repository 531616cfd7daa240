/*
 * Holds five result values (two long codes, the EmpRuc string, the Erro flag and the MsgRetorno
 * text) for exchange as XML, SOAP or JSON. Each property reads and writes a protected field, and
 * each setter also passes the member's name to SetDirty. ToJSON writes all five values under the
 * same names the XmlElement attributes use. Both constructors leave the two strings empty rather
 * than null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG010Saida")]
   [XmlType(TypeName="SDTDIG010Saida" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG010Saida : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor. This one sets no context, only the
      /// two strings, so the codes start at 0 and Erro at false.
      /// </summary>
      public SdtSDTDIG010Saida( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG010Saida_Empruc = "";
         gxTv_SdtSDTDIG010Saida_Msgretorno = "";
      }

      /// <summary>
      /// Stores the context first, then runs initialize, which resets the same two strings the
      /// parameterless constructor sets.
      /// </summary>
      public SdtSDTDIG010Saida( IGxContext context )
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
         // No entries are added to mapper in this class, and a Hashtable indexer yields null for
         // an absent key, so the cast returns null when value has no entry.
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes the five properties in a fixed order, keyed by the same names as the XmlElement
      /// attributes; includeState does not change what is written here.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CadIteCodigo", gxTpr_Caditecodigo, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("Erro", gxTpr_Erro, false);
         AddObjectProperty("MsgRetorno", gxTpr_Msgretorno, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CadIteCodigo" )]
      [XmlElement(ElementName="CadIteCodigo"  )]
      public long gxTpr_Caditecodigo
      {
         get {
            return gxTv_SdtSDTDIG010Saida_Caditecodigo ;
         }
         set {
            gxTv_SdtSDTDIG010Saida_Caditecodigo = value;
            // Each setter stores the value first, then passes the member name in the property's
            // casing, e.g. "Caditecodigo", not the element name "CadIteCodigo".
            SetDirty("Caditecodigo");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDIG010Saida_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDIG010Saida_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTDIG010Saida_Empruc ;
         }
         set {
            gxTv_SdtSDTDIG010Saida_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="Erro" )]
      [XmlElement(ElementName="Erro"  )]
      public bool gxTpr_Erro
      {
         get {
            return gxTv_SdtSDTDIG010Saida_Erro ;
         }
         set {
            gxTv_SdtSDTDIG010Saida_Erro = value;
            SetDirty("Erro");
         }
      }

      [SoapElement(ElementName="MsgRetorno" )]
      [XmlElement(ElementName="MsgRetorno"  )]
      public string gxTpr_Msgretorno
      {
         get {
            return gxTv_SdtSDTDIG010Saida_Msgretorno ;
         }
         set {
            gxTv_SdtSDTDIG010Saida_Msgretorno = value;
            SetDirty("Msgretorno");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the strings; the longs and the bool keep their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG010Saida_Empruc = "";
         gxTv_SdtSDTDIG010Saida_Msgretorno = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one map is shared by all instances; the first JsonMap call creates it.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTDIG010Saida_Caditecodigo ;
      protected long gxTv_SdtSDTDIG010Saida_Empcodigo ;
      protected string gxTv_SdtSDTDIG010Saida_Empruc ;
      protected bool gxTv_SdtSDTDIG010Saida_Erro ;
      protected string gxTv_SdtSDTDIG010Saida_Msgretorno ;
      #endregion
   }
}
