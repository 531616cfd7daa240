/*
 * Carries two int values, a short and a string as one GeneXus user type record, which XML and SOAP
 * serializers read through the attributed gxTpr_ properties and which ToJSON writes out by element
 * name. Each setter stores into its protected field and then reports the change through SetDirty,
 * while getters have no side effects. Either constructor leaves the string empty and the numbers
 * at zero, so no property reads back as null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTTRPT001.ResumoItem.UtilizadosItem")]
   [XmlType(TypeName="SDTTRPT001.ResumoItem.UtilizadosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTTRPT001_ResumoItem_UtilizadosItem : GxUserType
   {
      /// <summary>
      /// Serializers use this parameterless form; it does not assign context, and it gives the
      /// string an empty value so the string never starts out null.
      /// </summary>
      public SdtSDTTRPT001_ResumoItem_UtilizadosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTTRPT001_ResumoItem_UtilizadosItem_Resutiserie = "";
      }

      public SdtSDTTRPT001_ResumoItem_UtilizadosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static table on first use. Nothing in this class ever adds an entry, so
      /// every non-null key yields null, and a null key makes the Hashtable indexer throw
      /// ArgumentNullException.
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
      /// includeState is never read, so both overloads emit the same four properties in this order,
      /// under the same names the XML attributes use.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ResUtiNroAte", gxTpr_Resutinroate, false);
         AddObjectProperty("ResUtiNroDe", gxTpr_Resutinrode, false);
         AddObjectProperty("ResUtiSeq", gxTpr_Resutiseq, false);
         AddObjectProperty("ResUtiSerie", gxTpr_Resutiserie, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ResUtiNroAte" )]
      [XmlElement(ElementName="ResUtiNroAte"  )]
      public int gxTpr_Resutinroate
      {
         get {
            return gxTv_SdtSDTTRPT001_ResumoItem_UtilizadosItem_Resutinroate ;
         }
         set {
            gxTv_SdtSDTTRPT001_ResumoItem_UtilizadosItem_Resutinroate = value;
            // The literal passed to SetDirty is the property's suffix as plain text, so renaming a
            // property does not update it; the other setters follow the same pattern.
            SetDirty("Resutinroate");
         }
      }

      [SoapElement(ElementName="ResUtiNroDe" )]
      [XmlElement(ElementName="ResUtiNroDe"  )]
      public int gxTpr_Resutinrode
      {
         get {
            return gxTv_SdtSDTTRPT001_ResumoItem_UtilizadosItem_Resutinrode ;
         }
         set {
            gxTv_SdtSDTTRPT001_ResumoItem_UtilizadosItem_Resutinrode = value;
            SetDirty("Resutinrode");
         }
      }

      [SoapElement(ElementName="ResUtiSeq" )]
      [XmlElement(ElementName="ResUtiSeq"  )]
      public short gxTpr_Resutiseq
      {
         get {
            return gxTv_SdtSDTTRPT001_ResumoItem_UtilizadosItem_Resutiseq ;
         }
         set {
            gxTv_SdtSDTTRPT001_ResumoItem_UtilizadosItem_Resutiseq = value;
            SetDirty("Resutiseq");
         }
      }

      [SoapElement(ElementName="ResUtiSerie" )]
      [XmlElement(ElementName="ResUtiSerie"  )]
      public string gxTpr_Resutiserie
      {
         get {
            return gxTv_SdtSDTTRPT001_ResumoItem_UtilizadosItem_Resutiserie ;
         }
         set {
            gxTv_SdtSDTTRPT001_ResumoItem_UtilizadosItem_Resutiserie = value;
            SetDirty("Resutiserie");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string; the numeric fields keep whatever they hold, which on a newly built
      /// object is zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTTRPT001_ResumoItem_UtilizadosItem_Resutiserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTTRPT001_ResumoItem_UtilizadosItem_Resutinroate ;
      protected int gxTv_SdtSDTTRPT001_ResumoItem_UtilizadosItem_Resutinrode ;
      protected short gxTv_SdtSDTTRPT001_ResumoItem_UtilizadosItem_Resutiseq ;
      protected string gxTv_SdtSDTTRPT001_ResumoItem_UtilizadosItem_Resutiserie ;
      #endregion
   }
}
