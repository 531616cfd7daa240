/*
 * Describes one record with two int numbers, a short sequence, a series string, a short ResTipCFE
 * code and the RptRucEmi string. Every property stores its field and calls SetDirty under a
 * lowercase key. ToJSON emits all six values every time, under the same names as the XML elements.
 * Both constructors leave the two strings empty rather than null; the parameterless one assigns
 * them directly because it skips initialize.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRPT001Anulados")]
   [XmlType(TypeName="SDTRPT001Anulados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRPT001Anulados : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this constructor. It sets the strings inline, leaves the numbers at 0
      /// and does not assign context.
      /// </summary>
      public SdtSDTRPT001Anulados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRPT001Anulados_Resanuserie = "";
         gxTv_SdtSDTRPT001Anulados_Rptrucemi = "";
      }

      public SdtSDTRPT001Anulados( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created on first use and shared by all instances. This class never
      /// fills it, so any name maps to null.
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
         // Values are emitted even when unset, so a fresh instance yields four zeros and two empty
         // strings.
         AddObjectProperty("ResAnuNroAte", gxTpr_Resanunroate, false);
         AddObjectProperty("ResAnuNroDe", gxTpr_Resanunrode, false);
         AddObjectProperty("ResAnuSeq", gxTpr_Resanuseq, false);
         AddObjectProperty("ResAnuSerie", gxTpr_Resanuserie, false);
         AddObjectProperty("ResTipCFE", gxTpr_Restipcfe, false);
         AddObjectProperty("RptRucEmi", gxTpr_Rptrucemi, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ResAnuNroAte" )]
      [XmlElement(ElementName="ResAnuNroAte"  )]
      public int gxTpr_Resanunroate
      {
         get {
            return gxTv_SdtSDTRPT001Anulados_Resanunroate ;
         }
         set {
            gxTv_SdtSDTRPT001Anulados_Resanunroate = value;
            // Dirty keys are lowercase forms such as Resanunroate, while the JSON and XML names
            // keep the mixed-case ResAnuNroAte.
            SetDirty("Resanunroate");
         }
      }

      [SoapElement(ElementName="ResAnuNroDe" )]
      [XmlElement(ElementName="ResAnuNroDe"  )]
      public int gxTpr_Resanunrode
      {
         get {
            return gxTv_SdtSDTRPT001Anulados_Resanunrode ;
         }
         set {
            gxTv_SdtSDTRPT001Anulados_Resanunrode = value;
            SetDirty("Resanunrode");
         }
      }

      [SoapElement(ElementName="ResAnuSeq" )]
      [XmlElement(ElementName="ResAnuSeq"  )]
      public short gxTpr_Resanuseq
      {
         get {
            return gxTv_SdtSDTRPT001Anulados_Resanuseq ;
         }
         set {
            gxTv_SdtSDTRPT001Anulados_Resanuseq = value;
            SetDirty("Resanuseq");
         }
      }

      [SoapElement(ElementName="ResAnuSerie" )]
      [XmlElement(ElementName="ResAnuSerie"  )]
      public string gxTpr_Resanuserie
      {
         get {
            return gxTv_SdtSDTRPT001Anulados_Resanuserie ;
         }
         set {
            gxTv_SdtSDTRPT001Anulados_Resanuserie = value;
            SetDirty("Resanuserie");
         }
      }

      [SoapElement(ElementName="ResTipCFE" )]
      [XmlElement(ElementName="ResTipCFE"  )]
      public short gxTpr_Restipcfe
      {
         get {
            return gxTv_SdtSDTRPT001Anulados_Restipcfe ;
         }
         set {
            gxTv_SdtSDTRPT001Anulados_Restipcfe = value;
            SetDirty("Restipcfe");
         }
      }

      [SoapElement(ElementName="RptRucEmi" )]
      [XmlElement(ElementName="RptRucEmi"  )]
      public string gxTpr_Rptrucemi
      {
         get {
            return gxTv_SdtSDTRPT001Anulados_Rptrucemi ;
         }
         set {
            gxTv_SdtSDTRPT001Anulados_Rptrucemi = value;
            SetDirty("Rptrucemi");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Clears only the two strings and records no dirty marks. If called on a used instance, the
      /// four numeric fields keep their values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRPT001Anulados_Resanuserie = "";
         gxTv_SdtSDTRPT001Anulados_Rptrucemi = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by every instance and created lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected int gxTv_SdtSDTRPT001Anulados_Resanunroate ;
      protected int gxTv_SdtSDTRPT001Anulados_Resanunrode ;
      protected short gxTv_SdtSDTRPT001Anulados_Resanuseq ;
      protected string gxTv_SdtSDTRPT001Anulados_Resanuserie ;
      protected short gxTv_SdtSDTRPT001Anulados_Restipcfe ;
      protected string gxTv_SdtSDTRPT001Anulados_Rptrucemi ;
      #endregion
   }
}
