/*
 * Describes one range of used document numbers: a short document type, two int number bounds, a
 * short sequence, a series string and an emitter string. Each gxTpr_ property wraps a protected
 * field and passes the field name to SetDirty when written. Both constructors leave the two
 * strings as "", never null, so they always appear in XML and JSON. ToJSON emits the six values in
 * alphabetical element order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRPT001Utilizados")]
   [XmlType(TypeName="SDTRPT001Utilizados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRPT001Utilizados : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor. It sets both strings to "" itself, since it does not
      /// call initialize, so a deserialized object never starts with null strings.
      /// </summary>
      public SdtSDTRPT001Utilizados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRPT001Utilizados_Resutiserie = "";
         gxTv_SdtSDTRPT001Utilizados_Rptrucemi = "";
      }

      /// <summary>
      /// Stores the context, then initialize puts both strings to "", the same start state as the
      /// parameterless path.
      /// </summary>
      public SdtSDTRPT001Utilizados( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared table on first use. No entries are added anywhere in the class, so
      /// every lookup returns null.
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
      /// Always writes all six values. An untouched record gives 0 for the numbers and "" for both
      /// strings.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ResTipCFE", gxTpr_Restipcfe, false);
         AddObjectProperty("ResUtiNroAte", gxTpr_Resutinroate, false);
         AddObjectProperty("ResUtiNroDe", gxTpr_Resutinrode, false);
         AddObjectProperty("ResUtiSeq", gxTpr_Resutiseq, false);
         AddObjectProperty("ResUtiSerie", gxTpr_Resutiserie, false);
         AddObjectProperty("RptRucEmi", gxTpr_Rptrucemi, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ResTipCFE" )]
      [XmlElement(ElementName="ResTipCFE"  )]
      public short gxTpr_Restipcfe
      {
         get {
            return gxTv_SdtSDTRPT001Utilizados_Restipcfe ;
         }
         set {
            gxTv_SdtSDTRPT001Utilizados_Restipcfe = value;
            SetDirty("Restipcfe");
         }
      }

      /// <summary>
      /// Upper bound of the number range, held as int. The class stores both bounds as given and
      /// never checks that this one is at least ResUtiNroDe.
      /// </summary>
      [SoapElement(ElementName="ResUtiNroAte" )]
      [XmlElement(ElementName="ResUtiNroAte"  )]
      public int gxTpr_Resutinroate
      {
         get {
            return gxTv_SdtSDTRPT001Utilizados_Resutinroate ;
         }
         set {
            gxTv_SdtSDTRPT001Utilizados_Resutinroate = value;
            SetDirty("Resutinroate");
         }
      }

      /// <summary>
      /// Lower bound of the range, int like its partner, so values run up to 2147483647.
      /// </summary>
      [SoapElement(ElementName="ResUtiNroDe" )]
      [XmlElement(ElementName="ResUtiNroDe"  )]
      public int gxTpr_Resutinrode
      {
         get {
            return gxTv_SdtSDTRPT001Utilizados_Resutinrode ;
         }
         set {
            gxTv_SdtSDTRPT001Utilizados_Resutinrode = value;
            SetDirty("Resutinrode");
         }
      }

      /// <summary>
      /// Sequence kept as short, limited to 32767.
      /// </summary>
      [SoapElement(ElementName="ResUtiSeq" )]
      [XmlElement(ElementName="ResUtiSeq"  )]
      public short gxTpr_Resutiseq
      {
         get {
            return gxTv_SdtSDTRPT001Utilizados_Resutiseq ;
         }
         set {
            gxTv_SdtSDTRPT001Utilizados_Resutiseq = value;
            SetDirty("Resutiseq");
         }
      }

      /// <summary>
      /// Series text, stored unchanged. Setting it to null makes the XML serializer omit the
      /// element, because no IsNullable is declared.
      /// </summary>
      [SoapElement(ElementName="ResUtiSerie" )]
      [XmlElement(ElementName="ResUtiSerie"  )]
      public string gxTpr_Resutiserie
      {
         get {
            return gxTv_SdtSDTRPT001Utilizados_Resutiserie ;
         }
         set {
            gxTv_SdtSDTRPT001Utilizados_Resutiserie = value;
            SetDirty("Resutiserie");
         }
      }

      [SoapElement(ElementName="RptRucEmi" )]
      [XmlElement(ElementName="RptRucEmi"  )]
      public string gxTpr_Rptrucemi
      {
         get {
            return gxTv_SdtSDTRPT001Utilizados_Rptrucemi ;
         }
         set {
            gxTv_SdtSDTRPT001Utilizados_Rptrucemi = value;
            SetDirty("Rptrucemi");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Gives both strings "" so that serialization writes empty values rather than dropping them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRPT001Utilizados_Resutiserie = "";
         gxTv_SdtSDTRPT001Utilizados_Rptrucemi = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by all instances, built lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTRPT001Utilizados_Restipcfe ;
      protected int gxTv_SdtSDTRPT001Utilizados_Resutinroate ;
      protected int gxTv_SdtSDTRPT001Utilizados_Resutinrode ;
      protected short gxTv_SdtSDTRPT001Utilizados_Resutiseq ;
      protected string gxTv_SdtSDTRPT001Utilizados_Resutiserie ;
      protected string gxTv_SdtSDTRPT001Utilizados_Rptrucemi ;
      #endregion
   }
}
