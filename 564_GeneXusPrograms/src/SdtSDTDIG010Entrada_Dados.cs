/*
 * Carries the Dados payload of SDTDIG010Entrada: twelve fields prefixed CadIte or Emp, of string,
 * long, short, decimal and bool types. SdtSDTDIG010Entrada.gxTpr_Dados builds it through the
 * context constructor, and a serializer builds it through the parameterless one. Each gxTpr_
 * setter stores its field and calls SetDirty, and the SoapElement and XmlElement names drive XML
 * and SOAP mapping. ToJSON copies all twelve values into the base object under the same names.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG010Entrada.Dados")]
   [XmlType(TypeName="SDTDIG010Entrada.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG010Entrada_Dados : GxUserType
   {
      /// <summary>
      /// Sets all six strings to empty so none is null after deserialization. The two longs, the
      /// two shorts, the decimal and the bool keep their defaults of 0 and false.
      /// </summary>
      public SdtSDTDIG010Entrada_Dados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG010Entrada_Dados_Caditeageresponsavel = "";
         gxTv_SdtSDTDIG010Entrada_Dados_Caditedescricao = "";
         gxTv_SdtSDTDIG010Entrada_Dados_Caditencm = "";
         gxTv_SdtSDTDIG010Entrada_Dados_Caditenome = "";
         gxTv_SdtSDTDIG010Entrada_Dados_Caditeunimedida = "";
         gxTv_SdtSDTDIG010Entrada_Dados_Empruc = "";
      }

      /// <summary>
      /// Reached from the lazy getter of SdtSDTDIG010Entrada, which passes its own context.
      /// Initialize then gives the same string state as the parameterless constructor.
      /// </summary>
      public SdtSDTDIG010Entrada_Dados( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the private static table on the first call. Nothing in this class adds to it, so
      /// each lookup returns null.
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
         // Writes twelve keys in alphabetical order, each read through its getter, so the JSON
         // mirrors the fields one to one. Unset strings go out empty, numbers as 0 and
         // CadIteReciboElectronico as false.
         AddObjectProperty("CadIteAgeResponsavel", gxTpr_Caditeageresponsavel, false);
         AddObjectProperty("CadIteCodigo", gxTpr_Caditecodigo, false);
         AddObjectProperty("CadIteDescricao", gxTpr_Caditedescricao, false);
         AddObjectProperty("CadIteIndFaturacao", gxTpr_Caditeindfaturacao, false);
         AddObjectProperty("CadIteNCM", gxTpr_Caditencm, false);
         AddObjectProperty("CadIteNome", gxTpr_Caditenome, false);
         AddObjectProperty("CadIteQtdDecimais", gxTpr_Caditeqtddecimais, false);
         AddObjectProperty("CadIteReciboElectronico", gxTpr_Caditereciboelectronico, false);
         AddObjectProperty("CadIteUniMedida", gxTpr_Caditeunimedida, false);
         AddObjectProperty("CadIteValUnitario", gxTpr_Caditevalunitario, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CadIteAgeResponsavel" )]
      [XmlElement(ElementName="CadIteAgeResponsavel"  )]
      public string gxTpr_Caditeageresponsavel
      {
         get {
            return gxTv_SdtSDTDIG010Entrada_Dados_Caditeageresponsavel ;
         }
         set {
            gxTv_SdtSDTDIG010Entrada_Dados_Caditeageresponsavel = value;
            SetDirty("Caditeageresponsavel");
         }
      }

      /// <summary>
      /// CadIteCodigo and EmpCodigo are 64-bit longs, so values above 2147483647 fit, unlike the
      /// short fields.
      /// </summary>
      [SoapElement(ElementName="CadIteCodigo" )]
      [XmlElement(ElementName="CadIteCodigo"  )]
      public long gxTpr_Caditecodigo
      {
         get {
            return gxTv_SdtSDTDIG010Entrada_Dados_Caditecodigo ;
         }
         set {
            gxTv_SdtSDTDIG010Entrada_Dados_Caditecodigo = value;
            SetDirty("Caditecodigo");
         }
      }

      [SoapElement(ElementName="CadIteDescricao" )]
      [XmlElement(ElementName="CadIteDescricao"  )]
      public string gxTpr_Caditedescricao
      {
         get {
            return gxTv_SdtSDTDIG010Entrada_Dados_Caditedescricao ;
         }
         set {
            gxTv_SdtSDTDIG010Entrada_Dados_Caditedescricao = value;
            SetDirty("Caditedescricao");
         }
      }

      /// <summary>
      /// IndFaturacao is a short holding whatever code the caller assigns, and no allowed values
      /// are checked.
      /// </summary>
      [SoapElement(ElementName="CadIteIndFaturacao" )]
      [XmlElement(ElementName="CadIteIndFaturacao"  )]
      public short gxTpr_Caditeindfaturacao
      {
         get {
            return gxTv_SdtSDTDIG010Entrada_Dados_Caditeindfaturacao ;
         }
         set {
            gxTv_SdtSDTDIG010Entrada_Dados_Caditeindfaturacao = value;
            SetDirty("Caditeindfaturacao");
         }
      }

      [SoapElement(ElementName="CadIteNCM" )]
      [XmlElement(ElementName="CadIteNCM"  )]
      public string gxTpr_Caditencm
      {
         get {
            return gxTv_SdtSDTDIG010Entrada_Dados_Caditencm ;
         }
         set {
            gxTv_SdtSDTDIG010Entrada_Dados_Caditencm = value;
            SetDirty("Caditencm");
         }
      }

      [SoapElement(ElementName="CadIteNome" )]
      [XmlElement(ElementName="CadIteNome"  )]
      public string gxTpr_Caditenome
      {
         get {
            return gxTv_SdtSDTDIG010Entrada_Dados_Caditenome ;
         }
         set {
            gxTv_SdtSDTDIG010Entrada_Dados_Caditenome = value;
            SetDirty("Caditenome");
         }
      }

      /// <summary>
      /// QtdDecimais is only stored and serialized. This class does not round CadIteValUnitario
      /// with it.
      /// </summary>
      [SoapElement(ElementName="CadIteQtdDecimais" )]
      [XmlElement(ElementName="CadIteQtdDecimais"  )]
      public short gxTpr_Caditeqtddecimais
      {
         get {
            return gxTv_SdtSDTDIG010Entrada_Dados_Caditeqtddecimais ;
         }
         set {
            gxTv_SdtSDTDIG010Entrada_Dados_Caditeqtddecimais = value;
            SetDirty("Caditeqtddecimais");
         }
      }

      /// <summary>
      /// A bool, so the element carries true or false, and an absent element leaves false.
      /// </summary>
      [SoapElement(ElementName="CadIteReciboElectronico" )]
      [XmlElement(ElementName="CadIteReciboElectronico"  )]
      public bool gxTpr_Caditereciboelectronico
      {
         get {
            return gxTv_SdtSDTDIG010Entrada_Dados_Caditereciboelectronico ;
         }
         set {
            gxTv_SdtSDTDIG010Entrada_Dados_Caditereciboelectronico = value;
            SetDirty("Caditereciboelectronico");
         }
      }

      [SoapElement(ElementName="CadIteUniMedida" )]
      [XmlElement(ElementName="CadIteUniMedida"  )]
      public string gxTpr_Caditeunimedida
      {
         get {
            return gxTv_SdtSDTDIG010Entrada_Dados_Caditeunimedida ;
         }
         set {
            gxTv_SdtSDTDIG010Entrada_Dados_Caditeunimedida = value;
            SetDirty("Caditeunimedida");
         }
      }

      /// <summary>
      /// Stored as a decimal exactly as assigned, with no scale or sign check here.
      /// </summary>
      [SoapElement(ElementName="CadIteValUnitario" )]
      [XmlElement(ElementName="CadIteValUnitario"  )]
      public decimal gxTpr_Caditevalunitario
      {
         get {
            return gxTv_SdtSDTDIG010Entrada_Dados_Caditevalunitario ;
         }
         set {
            gxTv_SdtSDTDIG010Entrada_Dados_Caditevalunitario = value;
            SetDirty("Caditevalunitario");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDIG010Entrada_Dados_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDIG010Entrada_Dados_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      /// <summary>
      /// EmpRuc is text while EmpCodigo is numeric. Both are stored independently, with no format
      /// check on EmpRuc.
      /// </summary>
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTDIG010Entrada_Dados_Empruc ;
         }
         set {
            gxTv_SdtSDTDIG010Entrada_Dados_Empruc = value;
            SetDirty("Empruc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the six strings to empty and leaves the numeric and bool fields untouched, so
      /// calling it on a used object does not clear CadIteCodigo or EmpCodigo. No SetDirty is
      /// raised.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG010Entrada_Dados_Caditeageresponsavel = "";
         gxTv_SdtSDTDIG010Entrada_Dados_Caditedescricao = "";
         gxTv_SdtSDTDIG010Entrada_Dados_Caditencm = "";
         gxTv_SdtSDTDIG010Entrada_Dados_Caditenome = "";
         gxTv_SdtSDTDIG010Entrada_Dados_Caditeunimedida = "";
         gxTv_SdtSDTDIG010Entrada_Dados_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One static table for all instances, built by the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDIG010Entrada_Dados_Caditeageresponsavel ;
      protected long gxTv_SdtSDTDIG010Entrada_Dados_Caditecodigo ;
      protected string gxTv_SdtSDTDIG010Entrada_Dados_Caditedescricao ;
      protected short gxTv_SdtSDTDIG010Entrada_Dados_Caditeindfaturacao ;
      protected string gxTv_SdtSDTDIG010Entrada_Dados_Caditencm ;
      protected string gxTv_SdtSDTDIG010Entrada_Dados_Caditenome ;
      protected short gxTv_SdtSDTDIG010Entrada_Dados_Caditeqtddecimais ;
      protected bool gxTv_SdtSDTDIG010Entrada_Dados_Caditereciboelectronico ;
      protected string gxTv_SdtSDTDIG010Entrada_Dados_Caditeunimedida ;
      protected decimal gxTv_SdtSDTDIG010Entrada_Dados_Caditevalunitario ;
      protected long gxTv_SdtSDTDIG010Entrada_Dados_Empcodigo ;
      protected string gxTv_SdtSDTDIG010Entrada_Dados_Empruc ;
      #endregion
   }
}
