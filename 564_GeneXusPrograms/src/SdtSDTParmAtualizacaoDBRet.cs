/*
 * Carries three optional nested results, Atualizabd, Mensagensretorno and Verificaatualizacao,
 * each a separate GxUserType that serializes to XML, SOAP and JSON. Every nested property works
 * the same way: the getter creates its object on first read with this instance's context, and the
 * setter replaces the reference and calls SetDirty. ToJSON emits only the nested objects that
 * already exist, in the fixed order Atualizabd, Mensagensretorno, Verificaatualizacao, so a caller
 * that fills one branch sends only that branch. The XML element names are AtualizaBD,
 * MensagensRetorno and VerificaAtualizacao, cased differently from the JSON keys.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmAtualizacaoDBRet")]
   [XmlType(TypeName="SDTParmAtualizacaoDBRet" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmAtualizacaoDBRet : GxUserType
   {
      public SdtSDTParmAtualizacaoDBRet( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTParmAtualizacaoDBRet( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Uses the lazily created static mapper, which this class alone owns and all its instances
      /// share. A key with no entry gives null.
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
         // The three null checks are independent. Any call to a getter, even one made only to
         // inspect the value, makes that branch non-null and puts it in the output.
         if ( gxTv_SdtSDTParmAtualizacaoDBRet_Atualizabd != null )
         {
            AddObjectProperty("Atualizabd", gxTv_SdtSDTParmAtualizacaoDBRet_Atualizabd, false);
         }
         if ( gxTv_SdtSDTParmAtualizacaoDBRet_Mensagensretorno != null )
         {
            AddObjectProperty("Mensagensretorno", gxTv_SdtSDTParmAtualizacaoDBRet_Mensagensretorno, false);
         }
         if ( gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao != null )
         {
            AddObjectProperty("Verificaatualizacao", gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="AtualizaBD" )]
      [XmlElement(ElementName="AtualizaBD"  )]
      public SdtSDTParmAtualizacaoDBRet_Atualizabd gxTpr_Atualizabd
      {
         get {
            // Because of lazy creation this getter never returns null. The creation does not call
            // SetDirty, so a plain read marks nothing as changed.
            if ( gxTv_SdtSDTParmAtualizacaoDBRet_Atualizabd == null )
            {
               gxTv_SdtSDTParmAtualizacaoDBRet_Atualizabd = new SdtSDTParmAtualizacaoDBRet_Atualizabd(context);
            }
            return gxTv_SdtSDTParmAtualizacaoDBRet_Atualizabd ;
         }
         set {
            // Assigning null is accepted here. The branch then drops out of ToJSON until the next
            // read of the getter builds a new empty object.
            gxTv_SdtSDTParmAtualizacaoDBRet_Atualizabd = value;
            SetDirty("Atualizabd");
         }
      }

      [SoapElement(ElementName="MensagensRetorno" )]
      [XmlElement(ElementName="MensagensRetorno"  )]
      public SdtSDTParmAtualizacaoDBRet_Mensagensretorno gxTpr_Mensagensretorno
      {
         get {
            if ( gxTv_SdtSDTParmAtualizacaoDBRet_Mensagensretorno == null )
            {
               gxTv_SdtSDTParmAtualizacaoDBRet_Mensagensretorno = new SdtSDTParmAtualizacaoDBRet_Mensagensretorno(context);
            }
            return gxTv_SdtSDTParmAtualizacaoDBRet_Mensagensretorno ;
         }
         set {
            gxTv_SdtSDTParmAtualizacaoDBRet_Mensagensretorno = value;
            SetDirty("Mensagensretorno");
         }
      }

      [SoapElement(ElementName="VerificaAtualizacao" )]
      [XmlElement(ElementName="VerificaAtualizacao"  )]
      public SdtSDTParmAtualizacaoDBRet_Verificaatualizacao gxTpr_Verificaatualizacao
      {
         get {
            if ( gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao == null )
            {
               gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao = new SdtSDTParmAtualizacaoDBRet_Verificaatualizacao(context);
            }
            return gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao ;
         }
         set {
            gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao = value;
            SetDirty("Verificaatualizacao");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTParmAtualizacaoDBRet_Atualizabd gxTv_SdtSDTParmAtualizacaoDBRet_Atualizabd=null ;
      protected SdtSDTParmAtualizacaoDBRet_Mensagensretorno gxTv_SdtSDTParmAtualizacaoDBRet_Mensagensretorno=null ;
      protected SdtSDTParmAtualizacaoDBRet_Verificaatualizacao gxTv_SdtSDTParmAtualizacaoDBRet_Verificaatualizacao=null ;
      #endregion
   }
}
