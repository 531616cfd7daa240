/*
 * Holds seventeen totals: fifteen decimal amounts and two short values, with no strings and no
 * nested objects. It is the single object behind the Totais member of
 * SdtSDTCFEItensValoresTotais_Valida, which creates it with the owning context on first read.
 * Every setter stores the value and calls SetDirty with the field name. Nothing here computes or
 * checks one total against another, so any relation between them must be kept by the code that
 * fills them.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The element name SDTCFEItensValoresTotais.Valida.Totais with an empty namespace is fixed
   /// here, not derived from the class name.
   /// </summary>
   [XmlRoot(ElementName="SDTCFEItensValoresTotais.Valida.Totais")]
   [XmlType(TypeName="SDTCFEItensValoresTotais.Valida.Totais" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFEItensValoresTotais_Valida_Totais : GxUserType
   {
      /// <summary>
      /// There are no strings to prepare, so the serializer's constructor leaves every field at its
      /// zero default.
      /// </summary>
      public SdtSDTCFEItensValoresTotais_Valida_Totais( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context and calls initialize, which has nothing to reset, so a new object holds
      /// seventeen zeros.
      /// </summary>
      public SdtSDTCFEItensValoresTotais_Valida_Totais( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Shared static table, created on first call; names it does not contain return null through
      /// the Hashtable indexer.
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
      /// Writes all seventeen totals sorted by JSON name, zeros included; for example, a fresh
      /// object yields CFETotMntTotal as 0 rather than omitting it.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFETotIVABasica", gxTpr_Cfetotivabasica, false);
         AddObjectProperty("CFETotIVAMinima", gxTpr_Cfetotivaminima, false);
         AddObjectProperty("CFETotIVAOutra", gxTpr_Cfetotivaoutra, false);
         AddObjectProperty("CFETotIVATaxBasica", gxTpr_Cfetotivataxbasica, false);
         AddObjectProperty("CFETotIVATaxMinima", gxTpr_Cfetotivataxminima, false);
         AddObjectProperty("CFETotMntCreditoFiscal", gxTpr_Cfetotmntcreditofiscal, false);
         AddObjectProperty("CFETotMntExportacao", gxTpr_Cfetotmntexportacao, false);
         AddObjectProperty("CFETotMntImpPercebido", gxTpr_Cfetotmntimppercebido, false);
         AddObjectProperty("CFETotMntIVABasica", gxTpr_Cfetotmntivabasica, false);
         AddObjectProperty("CFETotMntIVAMinima", gxTpr_Cfetotmntivaminima, false);
         AddObjectProperty("CFETotMntIVAOutra", gxTpr_Cfetotmntivaoutra, false);
         AddObjectProperty("CFETotMntIVASuspenso", gxTpr_Cfetotmntivasuspenso, false);
         AddObjectProperty("CFETotMntNaoFaturavel", gxTpr_Cfetotmntnaofaturavel, false);
         AddObjectProperty("CFETotMntNaoGravado", gxTpr_Cfetotmntnaogravado, false);
         AddObjectProperty("CFETotMntPagar", gxTpr_Cfetotmntpagar, false);
         AddObjectProperty("CFETotMntTotal", gxTpr_Cfetotmnttotal, false);
         AddObjectProperty("CFETotMntTotRetido", gxTpr_Cfetotmnttotretido, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Decimal keeps amounts such as 1234.56 exact; this value is not derived from the matching
      /// CFETotMntIVABasica amount.
      /// </summary>
      [SoapElement(ElementName="CFETotIVABasica" )]
      [XmlElement(ElementName="CFETotIVABasica"  )]
      public decimal gxTpr_Cfetotivabasica
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotivabasica ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotivabasica = value;
            SetDirty("Cfetotivabasica");
         }
      }

      [SoapElement(ElementName="CFETotIVAMinima" )]
      [XmlElement(ElementName="CFETotIVAMinima"  )]
      public decimal gxTpr_Cfetotivaminima
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotivaminima ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotivaminima = value;
            SetDirty("Cfetotivaminima");
         }
      }

      [SoapElement(ElementName="CFETotIVAOutra" )]
      [XmlElement(ElementName="CFETotIVAOutra"  )]
      public decimal gxTpr_Cfetotivaoutra
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotivaoutra ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotivaoutra = value;
            SetDirty("Cfetotivaoutra");
         }
      }

      /// <summary>
      /// Unlike the neighbouring amounts this is a short, so it holds whole numbers from -32768 to
      /// 32767 only; casting 22.5m to short gives 22.
      /// </summary>
      [SoapElement(ElementName="CFETotIVATaxBasica" )]
      [XmlElement(ElementName="CFETotIVATaxBasica"  )]
      public short gxTpr_Cfetotivataxbasica
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotivataxbasica ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotivataxbasica = value;
            SetDirty("Cfetotivataxbasica");
         }
      }

      /// <summary>
      /// Also a short, with the same whole-number range and truncating conversion from decimal as
      /// the basic counterpart above.
      /// </summary>
      [SoapElement(ElementName="CFETotIVATaxMinima" )]
      [XmlElement(ElementName="CFETotIVATaxMinima"  )]
      public short gxTpr_Cfetotivataxminima
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotivataxminima ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotivataxminima = value;
            SetDirty("Cfetotivataxminima");
         }
      }

      /// <summary>
      /// Stored exactly as assigned; no other total is adjusted when it changes.
      /// </summary>
      [SoapElement(ElementName="CFETotMntCreditoFiscal" )]
      [XmlElement(ElementName="CFETotMntCreditoFiscal"  )]
      public decimal gxTpr_Cfetotmntcreditofiscal
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntcreditofiscal ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntcreditofiscal = value;
            SetDirty("Cfetotmntcreditofiscal");
         }
      }

      [SoapElement(ElementName="CFETotMntExportacao" )]
      [XmlElement(ElementName="CFETotMntExportacao"  )]
      public decimal gxTpr_Cfetotmntexportacao
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntexportacao ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntexportacao = value;
            SetDirty("Cfetotmntexportacao");
         }
      }

      [SoapElement(ElementName="CFETotMntImpPercebido" )]
      [XmlElement(ElementName="CFETotMntImpPercebido"  )]
      public decimal gxTpr_Cfetotmntimppercebido
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntimppercebido ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntimppercebido = value;
            SetDirty("Cfetotmntimppercebido");
         }
      }

      /// <summary>
      /// Independent of CFETotIVABasica and CFETotIVATaxBasica; setting the tax field to 22 does
      /// not recompute this amount.
      /// </summary>
      [SoapElement(ElementName="CFETotMntIVABasica" )]
      [XmlElement(ElementName="CFETotMntIVABasica"  )]
      public decimal gxTpr_Cfetotmntivabasica
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntivabasica ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntivabasica = value;
            SetDirty("Cfetotmntivabasica");
         }
      }

      [SoapElement(ElementName="CFETotMntIVAMinima" )]
      [XmlElement(ElementName="CFETotMntIVAMinima"  )]
      public decimal gxTpr_Cfetotmntivaminima
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntivaminima ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntivaminima = value;
            SetDirty("Cfetotmntivaminima");
         }
      }

      [SoapElement(ElementName="CFETotMntIVAOutra" )]
      [XmlElement(ElementName="CFETotMntIVAOutra"  )]
      public decimal gxTpr_Cfetotmntivaoutra
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntivaoutra ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntivaoutra = value;
            SetDirty("Cfetotmntivaoutra");
         }
      }

      /// <summary>
      /// Plain decimal storage; SetDirty runs on every assignment, even when the same value is set
      /// again.
      /// </summary>
      [SoapElement(ElementName="CFETotMntIVASuspenso" )]
      [XmlElement(ElementName="CFETotMntIVASuspenso"  )]
      public decimal gxTpr_Cfetotmntivasuspenso
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntivasuspenso ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntivasuspenso = value;
            SetDirty("Cfetotmntivasuspenso");
         }
      }

      [SoapElement(ElementName="CFETotMntNaoFaturavel" )]
      [XmlElement(ElementName="CFETotMntNaoFaturavel"  )]
      public decimal gxTpr_Cfetotmntnaofaturavel
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntnaofaturavel ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntnaofaturavel = value;
            SetDirty("Cfetotmntnaofaturavel");
         }
      }

      [SoapElement(ElementName="CFETotMntNaoGravado" )]
      [XmlElement(ElementName="CFETotMntNaoGravado"  )]
      public decimal gxTpr_Cfetotmntnaogravado
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntnaogravado ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntnaogravado = value;
            SetDirty("Cfetotmntnaogravado");
         }
      }

      /// <summary>
      /// Not derived from CFETotMntTotal or CFETotMntTotRetido; subtracting one from the other is
      /// left to callers.
      /// </summary>
      [SoapElement(ElementName="CFETotMntPagar" )]
      [XmlElement(ElementName="CFETotMntPagar"  )]
      public decimal gxTpr_Cfetotmntpagar
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntpagar ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntpagar = value;
            SetDirty("Cfetotmntpagar");
         }
      }

      /// <summary>
      /// Stored as given; setting CFETotMntIVABasica to 100 leaves this total at its previous
      /// value.
      /// </summary>
      [SoapElement(ElementName="CFETotMntTotal" )]
      [XmlElement(ElementName="CFETotMntTotal"  )]
      public decimal gxTpr_Cfetotmnttotal
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmnttotal ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmnttotal = value;
            SetDirty("Cfetotmnttotal");
         }
      }

      /// <summary>
      /// Not computed from the RetPerc list in SdtSDTCFEItensValoresTotais_Valida; the list and
      /// this total are filled separately and may disagree.
      /// </summary>
      [SoapElement(ElementName="CFETotMntTotRetido" )]
      [XmlElement(ElementName="CFETotMntTotRetido"  )]
      public decimal gxTpr_Cfetotmnttotretido
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmnttotretido ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmnttotretido = value;
            SetDirty("Cfetotmnttotretido");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empty because every field is a value type that already starts at zero, so calling it on a
      /// used object changes nothing.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Decimal backing fields start at 0m; only the setters above change them.
      /// </summary>
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotivabasica ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotivaminima ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotivaoutra ;
      protected short gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotivataxbasica ;
      protected short gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotivataxminima ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntcreditofiscal ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntexportacao ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntimppercebido ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntivabasica ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntivaminima ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntivaoutra ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntivasuspenso ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntnaofaturavel ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntnaogravado ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmntpagar ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmnttotal ;
      protected decimal gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais_Cfetotmnttotretido ;
      #endregion
   }
}
