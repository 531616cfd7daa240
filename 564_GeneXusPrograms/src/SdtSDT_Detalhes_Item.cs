/*
 * Describes an item record of four strings, three short integers, one bool and one decimal for
 * XML, SOAP and JSON exchange. Each gxTpr_ property reads its protected gxTv_ field, and every
 * write also reports the member name to SetDirty. ToJSON sends the nine values on through
 * AddObjectProperty under the same names the XML attributes use. Both constructors set the four
 * strings to empty, and the numeric and bool fields keep their .NET defaults of zero and false.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XmlSerializer takes the element and type name from these attributes, with an empty namespace,
   /// so the class name plays no part on the wire.
   /// </summary>
   [XmlRoot(ElementName="SDT.Detalhes.Item")]
   [XmlType(TypeName="SDT.Detalhes.Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Detalhes_Item : GxUserType
   {
      /// <summary>
      /// This path skips initialize, so the four empty-string assignments here must be kept in step
      /// with that method, or strings added later would start as null.
      /// </summary>
      public SdtSDT_Detalhes_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Detalhes_Item_Caditeageresponsavel = "";
         gxTv_SdtSDT_Detalhes_Item_Caditedescricao = "";
         gxTv_SdtSDT_Detalhes_Item_Caditenome = "";
         gxTv_SdtSDT_Detalhes_Item_Caditeunimedida = "";
      }

      /// <summary>
      /// Stores the context first and then resets the strings through initialize.
      /// </summary>
      public SdtSDT_Detalhes_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Nothing in this class adds to the static map, so a non-null key always returns null.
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
      /// Emits all nine values in alphabetical key order no matter what includeState is; the
      /// decimal, bool and short values go out without conversion.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CadIteAgeResponsavel", gxTpr_Caditeageresponsavel, false);
         AddObjectProperty("CadIteCodigo", gxTpr_Caditecodigo, false);
         AddObjectProperty("CadIteDescricao", gxTpr_Caditedescricao, false);
         AddObjectProperty("CadIteIndFaturacao", gxTpr_Caditeindfaturacao, false);
         AddObjectProperty("CadIteNome", gxTpr_Caditenome, false);
         AddObjectProperty("CadIteQtdDecimais", gxTpr_Caditeqtddecimais, false);
         AddObjectProperty("CadIteReciboElectronico", gxTpr_Caditereciboelectronico, false);
         AddObjectProperty("CadIteUniMedida", gxTpr_Caditeunimedida, false);
         AddObjectProperty("CadIteValUnitario", gxTpr_Caditevalunitario, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CadIteAgeResponsavel" )]
      [XmlElement(ElementName="CadIteAgeResponsavel"  )]
      public string gxTpr_Caditeageresponsavel
      {
         get {
            return gxTv_SdtSDT_Detalhes_Item_Caditeageresponsavel ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Item_Caditeageresponsavel = value;
            SetDirty("Caditeageresponsavel");
         }
      }

      /// <summary>
      /// CadIteCodigo, CadIteIndFaturacao and CadIteQtdDecimais are 16-bit, so each is limited to
      /// -32768 to 32767 and defaults to zero.
      /// </summary>
      [SoapElement(ElementName="CadIteCodigo" )]
      [XmlElement(ElementName="CadIteCodigo"  )]
      public short gxTpr_Caditecodigo
      {
         get {
            return gxTv_SdtSDT_Detalhes_Item_Caditecodigo ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Item_Caditecodigo = value;
            SetDirty("Caditecodigo");
         }
      }

      [SoapElement(ElementName="CadIteDescricao" )]
      [XmlElement(ElementName="CadIteDescricao"  )]
      public string gxTpr_Caditedescricao
      {
         get {
            return gxTv_SdtSDT_Detalhes_Item_Caditedescricao ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Item_Caditedescricao = value;
            SetDirty("Caditedescricao");
         }
      }

      [SoapElement(ElementName="CadIteIndFaturacao" )]
      [XmlElement(ElementName="CadIteIndFaturacao"  )]
      public short gxTpr_Caditeindfaturacao
      {
         get {
            return gxTv_SdtSDT_Detalhes_Item_Caditeindfaturacao ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Item_Caditeindfaturacao = value;
            SetDirty("Caditeindfaturacao");
         }
      }

      [SoapElement(ElementName="CadIteNome" )]
      [XmlElement(ElementName="CadIteNome"  )]
      public string gxTpr_Caditenome
      {
         get {
            return gxTv_SdtSDT_Detalhes_Item_Caditenome ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Item_Caditenome = value;
            SetDirty("Caditenome");
         }
      }

      [SoapElement(ElementName="CadIteQtdDecimais" )]
      [XmlElement(ElementName="CadIteQtdDecimais"  )]
      public short gxTpr_Caditeqtddecimais
      {
         get {
            return gxTv_SdtSDT_Detalhes_Item_Caditeqtddecimais ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Item_Caditeqtddecimais = value;
            SetDirty("Caditeqtddecimais");
         }
      }

      /// <summary>
      /// A plain bool with no null state: an item that never has it set reads as false, the same as
      /// one set to false.
      /// </summary>
      [SoapElement(ElementName="CadIteReciboElectronico" )]
      [XmlElement(ElementName="CadIteReciboElectronico"  )]
      public bool gxTpr_Caditereciboelectronico
      {
         get {
            return gxTv_SdtSDT_Detalhes_Item_Caditereciboelectronico ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Item_Caditereciboelectronico = value;
            SetDirty("Caditereciboelectronico");
         }
      }

      [SoapElement(ElementName="CadIteUniMedida" )]
      [XmlElement(ElementName="CadIteUniMedida"  )]
      public string gxTpr_Caditeunimedida
      {
         get {
            return gxTv_SdtSDT_Detalhes_Item_Caditeunimedida ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Item_Caditeunimedida = value;
            SetDirty("Caditeunimedida");
         }
      }

      /// <summary>
      /// Stored as decimal, so the value keeps its exact base-10 digits when it passes through XML
      /// and JSON.
      /// </summary>
      [SoapElement(ElementName="CadIteValUnitario" )]
      [XmlElement(ElementName="CadIteValUnitario"  )]
      public decimal gxTpr_Caditevalunitario
      {
         get {
            return gxTv_SdtSDT_Detalhes_Item_Caditevalunitario ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Item_Caditevalunitario = value;
            SetDirty("Caditevalunitario");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the strings; the shorts, the bool and the decimal keep whatever values they
      /// already had, and no SetDirty call is made.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Detalhes_Item_Caditeageresponsavel = "";
         gxTv_SdtSDT_Detalhes_Item_Caditedescricao = "";
         gxTv_SdtSDT_Detalhes_Item_Caditenome = "";
         gxTv_SdtSDT_Detalhes_Item_Caditeunimedida = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared across all instances; it is created on the first JsonMap call and never filled with
      /// entries.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_Detalhes_Item_Caditeageresponsavel ;
      protected short gxTv_SdtSDT_Detalhes_Item_Caditecodigo ;
      protected string gxTv_SdtSDT_Detalhes_Item_Caditedescricao ;
      protected short gxTv_SdtSDT_Detalhes_Item_Caditeindfaturacao ;
      protected string gxTv_SdtSDT_Detalhes_Item_Caditenome ;
      protected short gxTv_SdtSDT_Detalhes_Item_Caditeqtddecimais ;
      protected bool gxTv_SdtSDT_Detalhes_Item_Caditereciboelectronico ;
      protected string gxTv_SdtSDT_Detalhes_Item_Caditeunimedida ;
      protected decimal gxTv_SdtSDT_Detalhes_Item_Caditevalunitario ;
      #endregion
   }
}
