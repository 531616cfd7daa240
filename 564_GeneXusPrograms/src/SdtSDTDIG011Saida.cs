/*
 * Holds eleven values, six strings, three shorts, a bool and a decimal, including a message code
 * and description (MsgCod, MsgDsc). Every property is a thin wrapper over a protected field whose
 * setter also passes the member name to SetDirty. ToJSON emits all eleven values in ordinal key
 * order, using the same names as the XmlElement attributes. Both constructors put an empty string
 * in each of the six strings, so none starts null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG011Saida")]
   [XmlType(TypeName="SDTDIG011Saida" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG011Saida : GxUserType
   {
      /// <summary>
      /// Parameterless path for XmlSerializer. It assigns the six strings but no context, so the
      /// shorts, the bool and the decimal keep their defaults 0, false and 0m.
      /// </summary>
      public SdtSDTDIG011Saida( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG011Saida_Caditeageresponsavel = "";
         gxTv_SdtSDTDIG011Saida_Caditedescricao = "";
         gxTv_SdtSDTDIG011Saida_Caditencm = "";
         gxTv_SdtSDTDIG011Saida_Caditenome = "";
         gxTv_SdtSDTDIG011Saida_Caditeunimedida = "";
         gxTv_SdtSDTDIG011Saida_Msgdsc = "";
      }

      /// <summary>
      /// Sets context first, then initialize assigns the same six empty strings, so both
      /// constructors give the same starting values.
      /// </summary>
      public SdtSDTDIG011Saida( IGxContext context )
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
         // The shared map gets no entries in this class, and a Hashtable indexer yields null for a
         // missing key, so the cast returns null when value is not mapped.
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Every property is written unconditionally. An untouched object still produces eleven keys:
      /// empty strings, 0 for the shorts and the decimal, and false for CadIteReciboElectronico.
      /// includeState does not alter this.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CadIteAgeResponsavel", gxTpr_Caditeageresponsavel, false);
         AddObjectProperty("CadIteDescricao", gxTpr_Caditedescricao, false);
         AddObjectProperty("CadIteIndFaturacao", gxTpr_Caditeindfaturacao, false);
         AddObjectProperty("CadIteNCM", gxTpr_Caditencm, false);
         AddObjectProperty("CadIteNome", gxTpr_Caditenome, false);
         AddObjectProperty("CadIteQtdDecimais", gxTpr_Caditeqtddecimais, false);
         AddObjectProperty("CadIteReciboElectronico", gxTpr_Caditereciboelectronico, false);
         AddObjectProperty("CadIteUniMedida", gxTpr_Caditeunimedida, false);
         AddObjectProperty("CadIteValUnitario", gxTpr_Caditevalunitario, false);
         AddObjectProperty("MsgCod", gxTpr_Msgcod, false);
         AddObjectProperty("MsgDsc", gxTpr_Msgdsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CadIteAgeResponsavel" )]
      [XmlElement(ElementName="CadIteAgeResponsavel"  )]
      public string gxTpr_Caditeageresponsavel
      {
         get {
            return gxTv_SdtSDTDIG011Saida_Caditeageresponsavel ;
         }
         set {
            gxTv_SdtSDTDIG011Saida_Caditeageresponsavel = value;
            SetDirty("Caditeageresponsavel");
         }
      }

      [SoapElement(ElementName="CadIteDescricao" )]
      [XmlElement(ElementName="CadIteDescricao"  )]
      public string gxTpr_Caditedescricao
      {
         get {
            return gxTv_SdtSDTDIG011Saida_Caditedescricao ;
         }
         set {
            gxTv_SdtSDTDIG011Saida_Caditedescricao = value;
            SetDirty("Caditedescricao");
         }
      }

      /// <summary>
      /// Stored as a short, so only -32768 through 32767 fit. A wider number must be narrowed by
      /// the caller before assignment.
      /// </summary>
      [SoapElement(ElementName="CadIteIndFaturacao" )]
      [XmlElement(ElementName="CadIteIndFaturacao"  )]
      public short gxTpr_Caditeindfaturacao
      {
         get {
            return gxTv_SdtSDTDIG011Saida_Caditeindfaturacao ;
         }
         set {
            gxTv_SdtSDTDIG011Saida_Caditeindfaturacao = value;
            SetDirty("Caditeindfaturacao");
         }
      }

      [SoapElement(ElementName="CadIteNCM" )]
      [XmlElement(ElementName="CadIteNCM"  )]
      public string gxTpr_Caditencm
      {
         get {
            return gxTv_SdtSDTDIG011Saida_Caditencm ;
         }
         set {
            gxTv_SdtSDTDIG011Saida_Caditencm = value;
            SetDirty("Caditencm");
         }
      }

      [SoapElement(ElementName="CadIteNome" )]
      [XmlElement(ElementName="CadIteNome"  )]
      public string gxTpr_Caditenome
      {
         get {
            return gxTv_SdtSDTDIG011Saida_Caditenome ;
         }
         set {
            gxTv_SdtSDTDIG011Saida_Caditenome = value;
            SetDirty("Caditenome");
         }
      }

      /// <summary>
      /// Also a short; like the other setters it stores the value as given, with no range check.
      /// </summary>
      [SoapElement(ElementName="CadIteQtdDecimais" )]
      [XmlElement(ElementName="CadIteQtdDecimais"  )]
      public short gxTpr_Caditeqtddecimais
      {
         get {
            return gxTv_SdtSDTDIG011Saida_Caditeqtddecimais ;
         }
         set {
            gxTv_SdtSDTDIG011Saida_Caditeqtddecimais = value;
            SetDirty("Caditeqtddecimais");
         }
      }

      [SoapElement(ElementName="CadIteReciboElectronico" )]
      [XmlElement(ElementName="CadIteReciboElectronico"  )]
      public bool gxTpr_Caditereciboelectronico
      {
         get {
            return gxTv_SdtSDTDIG011Saida_Caditereciboelectronico ;
         }
         set {
            gxTv_SdtSDTDIG011Saida_Caditereciboelectronico = value;
            SetDirty("Caditereciboelectronico");
         }
      }

      [SoapElement(ElementName="CadIteUniMedida" )]
      [XmlElement(ElementName="CadIteUniMedida"  )]
      public string gxTpr_Caditeunimedida
      {
         get {
            return gxTv_SdtSDTDIG011Saida_Caditeunimedida ;
         }
         set {
            gxTv_SdtSDTDIG011Saida_Caditeunimedida = value;
            SetDirty("Caditeunimedida");
         }
      }

      /// <summary>
      /// Decimal keeps base-ten values exact: 0.1m + 0.2m is exactly 0.3m, where double arithmetic
      /// would not give exactly 0.3.
      /// </summary>
      [SoapElement(ElementName="CadIteValUnitario" )]
      [XmlElement(ElementName="CadIteValUnitario"  )]
      public decimal gxTpr_Caditevalunitario
      {
         get {
            return gxTv_SdtSDTDIG011Saida_Caditevalunitario ;
         }
         set {
            gxTv_SdtSDTDIG011Saida_Caditevalunitario = value;
            SetDirty("Caditevalunitario");
         }
      }

      /// <summary>
      /// Setting MsgCod does not touch MsgDsc or the reverse; each setter reports only its own name
      /// to SetDirty.
      /// </summary>
      [SoapElement(ElementName="MsgCod" )]
      [XmlElement(ElementName="MsgCod"  )]
      public short gxTpr_Msgcod
      {
         get {
            return gxTv_SdtSDTDIG011Saida_Msgcod ;
         }
         set {
            gxTv_SdtSDTDIG011Saida_Msgcod = value;
            SetDirty("Msgcod");
         }
      }

      [SoapElement(ElementName="MsgDsc" )]
      [XmlElement(ElementName="MsgDsc"  )]
      public string gxTpr_Msgdsc
      {
         get {
            return gxTv_SdtSDTDIG011Saida_Msgdsc ;
         }
         set {
            gxTv_SdtSDTDIG011Saida_Msgdsc = value;
            SetDirty("Msgdsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the six strings. The numeric and bool fields are left as they are, so calling
      /// it on a used object does not zero them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG011Saida_Caditeageresponsavel = "";
         gxTv_SdtSDTDIG011Saida_Caditedescricao = "";
         gxTv_SdtSDTDIG011Saida_Caditencm = "";
         gxTv_SdtSDTDIG011Saida_Caditenome = "";
         gxTv_SdtSDTDIG011Saida_Caditeunimedida = "";
         gxTv_SdtSDTDIG011Saida_Msgdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so all instances share one map, created lazily by the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDIG011Saida_Caditeageresponsavel ;
      protected string gxTv_SdtSDTDIG011Saida_Caditedescricao ;
      protected short gxTv_SdtSDTDIG011Saida_Caditeindfaturacao ;
      protected string gxTv_SdtSDTDIG011Saida_Caditencm ;
      protected string gxTv_SdtSDTDIG011Saida_Caditenome ;
      protected short gxTv_SdtSDTDIG011Saida_Caditeqtddecimais ;
      protected bool gxTv_SdtSDTDIG011Saida_Caditereciboelectronico ;
      protected string gxTv_SdtSDTDIG011Saida_Caditeunimedida ;
      protected decimal gxTv_SdtSDTDIG011Saida_Caditevalunitario ;
      protected short gxTv_SdtSDTDIG011Saida_Msgcod ;
      protected string gxTv_SdtSDTDIG011Saida_Msgdsc ;
      #endregion
   }
}
