/*
 * Describes one cancelled number range inside a summary: two int bounds, a short sequence and a
 * series string. Each gxTpr_ property wraps a protected field and passes the field's name to
 * SetDirty on write. Its XmlType name is the type name that the summary's lazy Anulados list is
 * created with.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRPT001.ResumoItem.AnuladosItem")]
   [XmlType(TypeName="SDTRPT001.ResumoItem.AnuladosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRPT001_ResumoItem_AnuladosItem : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor. It sets the series to "" directly, because initialize is
      /// not run here.
      /// </summary>
      public SdtSDTRPT001_ResumoItem_AnuladosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRPT001_ResumoItem_AnuladosItem_Resanuserie = "";
      }

      /// <summary>
      /// Keeps the context, then initialize gives the series the same "" start value.
      /// </summary>
      public SdtSDTRPT001_ResumoItem_AnuladosItem( IGxContext context )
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
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes all four values every time. An untouched item gives 0, 0, 0 and "".
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ResAnuNroAte", gxTpr_Resanunroate, false);
         AddObjectProperty("ResAnuNroDe", gxTpr_Resanunrode, false);
         AddObjectProperty("ResAnuSeq", gxTpr_Resanuseq, false);
         AddObjectProperty("ResAnuSerie", gxTpr_Resanuserie, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Upper bound of the cancelled range, an int stored as given; nothing checks it against
      /// ResAnuNroDe.
      /// </summary>
      [SoapElement(ElementName="ResAnuNroAte" )]
      [XmlElement(ElementName="ResAnuNroAte"  )]
      public int gxTpr_Resanunroate
      {
         get {
            return gxTv_SdtSDTRPT001_ResumoItem_AnuladosItem_Resanunroate ;
         }
         set {
            gxTv_SdtSDTRPT001_ResumoItem_AnuladosItem_Resanunroate = value;
            SetDirty("Resanunroate");
         }
      }

      /// <summary>
      /// Lower bound, also int, so both bounds accept values up to 2147483647.
      /// </summary>
      [SoapElement(ElementName="ResAnuNroDe" )]
      [XmlElement(ElementName="ResAnuNroDe"  )]
      public int gxTpr_Resanunrode
      {
         get {
            return gxTv_SdtSDTRPT001_ResumoItem_AnuladosItem_Resanunrode ;
         }
         set {
            gxTv_SdtSDTRPT001_ResumoItem_AnuladosItem_Resanunrode = value;
            SetDirty("Resanunrode");
         }
      }

      /// <summary>
      /// Sequence held as short, so it cannot go past 32767.
      /// </summary>
      [SoapElement(ElementName="ResAnuSeq" )]
      [XmlElement(ElementName="ResAnuSeq"  )]
      public short gxTpr_Resanuseq
      {
         get {
            return gxTv_SdtSDTRPT001_ResumoItem_AnuladosItem_Resanuseq ;
         }
         set {
            gxTv_SdtSDTRPT001_ResumoItem_AnuladosItem_Resanuseq = value;
            SetDirty("Resanuseq");
         }
      }

      /// <summary>
      /// Series text. A null set replaces the "" default, and the XML serializer then omits the
      /// element.
      /// </summary>
      [SoapElement(ElementName="ResAnuSerie" )]
      [XmlElement(ElementName="ResAnuSerie"  )]
      public string gxTpr_Resanuserie
      {
         get {
            return gxTv_SdtSDTRPT001_ResumoItem_AnuladosItem_Resanuserie ;
         }
         set {
            gxTv_SdtSDTRPT001_ResumoItem_AnuladosItem_Resanuserie = value;
            SetDirty("Resanuserie");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the series needs a start value; "" keeps it present in XML and JSON output.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRPT001_ResumoItem_AnuladosItem_Resanuserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTRPT001_ResumoItem_AnuladosItem_Resanunroate ;
      protected int gxTv_SdtSDTRPT001_ResumoItem_AnuladosItem_Resanunrode ;
      protected short gxTv_SdtSDTRPT001_ResumoItem_AnuladosItem_Resanuseq ;
      protected string gxTv_SdtSDTRPT001_ResumoItem_AnuladosItem_Resanuserie ;
      #endregion
   }
}
