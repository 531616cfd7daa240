/*
 * Holds the Verificaatualizacao branch of SdtSDTParmAtualizacaoDBRet: two flags,
 * isConexaoBancoDados and isPrecisaAtualizar, and two versions, each stored both as a decimal and
 * as a string. Nothing here ties the numeric and string forms together; callers set each one
 * separately, so the two can disagree. ToJSON writes all six members on every call in a fixed
 * order, using false, zero or empty text for anything never assigned. Both constructors start the
 * string members empty, so serializing a fresh instance never meets a null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmAtualizacaoDBRet.Verificaatualizacao")]
   [XmlType(TypeName="SDTParmAtualizacaoDBRet.Verificaatualizacao" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmAtualizacaoDBRet_Verificaatualizacao : GxUserType
   {
      public SdtSDTParmAtualizacaoDBRet_Verificaatualizacao( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao_Versaobancostr = "";
         gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao_Versaosistemastr = "";
      }

      public SdtSDTParmAtualizacaoDBRet_Verificaatualizacao( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Same lazily created static table as in the other types, owned by this class alone. A key
      /// with no entry gives null.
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
         // Here the JSON keys, including the lowercase is prefix, match the XML element names
         // exactly. In several other types in these files the JSON key is cased differently from
         // the XML name.
         AddObjectProperty("isConexaoBancoDados", gxTpr_Isconexaobancodados, false);
         AddObjectProperty("isPrecisaAtualizar", gxTpr_Isprecisaatualizar, false);
         AddObjectProperty("VersaoBancoNumeric", gxTpr_Versaobanconumeric, false);
         AddObjectProperty("VersaoBancoStr", gxTpr_Versaobancostr, false);
         AddObjectProperty("VersaoSistemaNumeric", gxTpr_Versaosistemanumeric, false);
         AddObjectProperty("VersaoSistemaStr", gxTpr_Versaosistemastr, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Both flags default to false, so a reader cannot tell a flag that was never set from one
      /// set to false.
      /// </summary>
      [SoapElement(ElementName="isConexaoBancoDados" )]
      [XmlElement(ElementName="isConexaoBancoDados"  )]
      public bool gxTpr_Isconexaobancodados
      {
         get {
            return gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao_Isconexaobancodados ;
         }
         set {
            gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao_Isconexaobancodados = value;
            SetDirty("Isconexaobancodados");
         }
      }

      [SoapElement(ElementName="isPrecisaAtualizar" )]
      [XmlElement(ElementName="isPrecisaAtualizar"  )]
      public bool gxTpr_Isprecisaatualizar
      {
         get {
            return gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao_Isprecisaatualizar ;
         }
         set {
            gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao_Isprecisaatualizar = value;
            SetDirty("Isprecisaatualizar");
         }
      }

      /// <summary>
      /// The numeric bank version is a decimal that defaults to zero. VersaoBancoStr is a separate
      /// field not derived from it, so setting one leaves the other unchanged.
      /// </summary>
      [SoapElement(ElementName="VersaoBancoNumeric" )]
      [XmlElement(ElementName="VersaoBancoNumeric"  )]
      public decimal gxTpr_Versaobanconumeric
      {
         get {
            return gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao_Versaobanconumeric ;
         }
         set {
            gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao_Versaobanconumeric = value;
            SetDirty("Versaobanconumeric");
         }
      }

      [SoapElement(ElementName="VersaoBancoStr" )]
      [XmlElement(ElementName="VersaoBancoStr"  )]
      public string gxTpr_Versaobancostr
      {
         get {
            return gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao_Versaobancostr ;
         }
         set {
            gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao_Versaobancostr = value;
            // SetDirty takes the property-style name Versaobancostr, which is cased differently
            // from the XML and JSON name VersaoBancoStr.
            SetDirty("Versaobancostr");
         }
      }

      /// <summary>
      /// Follows the same pattern as the bank version: a decimal stored separately from
      /// VersaoSistemaStr.
      /// </summary>
      [SoapElement(ElementName="VersaoSistemaNumeric" )]
      [XmlElement(ElementName="VersaoSistemaNumeric"  )]
      public decimal gxTpr_Versaosistemanumeric
      {
         get {
            return gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao_Versaosistemanumeric ;
         }
         set {
            gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao_Versaosistemanumeric = value;
            SetDirty("Versaosistemanumeric");
         }
      }

      [SoapElement(ElementName="VersaoSistemaStr" )]
      [XmlElement(ElementName="VersaoSistemaStr"  )]
      public string gxTpr_Versaosistemastr
      {
         get {
            return gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao_Versaosistemastr ;
         }
         set {
            gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao_Versaosistemastr = value;
            SetDirty("Versaosistemastr");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Only the two strings need setting, because bool and decimal fields already start as
         // false and zero in C#.
         gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao_Versaobancostr = "";
         gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao_Versaosistemastr = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected bool gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao_Isconexaobancodados ;
      protected bool gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao_Isprecisaatualizar ;
      protected decimal gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao_Versaobanconumeric ;
      protected string gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao_Versaobancostr ;
      protected decimal gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao_Versaosistemanumeric ;
      protected string gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao_Versaosistemastr ;
      #endregion
   }
}
