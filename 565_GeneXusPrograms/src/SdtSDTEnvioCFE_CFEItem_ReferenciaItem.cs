using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.CFEItem.ReferenciaItem")]
   [XmlType(TypeName="SDTEnvioCFE.CFEItem.ReferenciaItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_CFEItem_ReferenciaItem : GxUserType
   {
      public SdtSDTEnvioCFE_CFEItem_ReferenciaItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refrazonref = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refserie = "";
      }

      public SdtSDTEnvioCFE_CFEItem_ReferenciaItem( IGxContext context )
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

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("RefFechaCFEref", DateTimeUtil.DToC2( gxTpr_Reffechacferef), false);
         AddObjectProperty("RefIndGlobal", gxTpr_Refindglobal, false);
         AddObjectProperty("RefNroCFERef", gxTpr_Refnrocferef, false);
         AddObjectProperty("RefNroLinRef", gxTpr_Refnrolinref, false);
         AddObjectProperty("RefRazonRef", gxTpr_Refrazonref, false);
         AddObjectProperty("RefSerie", gxTpr_Refserie, false);
         AddObjectProperty("RefTpoDocRef", gxTpr_Reftpodocref, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RefFechaCFEref" )]
      [XmlElement(ElementName="RefFechaCFEref" , IsNullable=true )]
      public string gxTpr_Reffechacferef_Nullable
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reffechacferef == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reffechacferef).value ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reffechacferef = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Reffechacferef
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reffechacferef ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reffechacferef = value;
            SetDirty("Reffechacferef");
         }
      }

      [SoapElement(ElementName="RefIndGlobal" )]
      [XmlElement(ElementName="RefIndGlobal"  )]
      public short gxTpr_Refindglobal
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refindglobal ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refindglobal = value;
            SetDirty("Refindglobal");
         }
      }

      [SoapElement(ElementName="RefNroCFERef" )]
      [XmlElement(ElementName="RefNroCFERef"  )]
      public int gxTpr_Refnrocferef
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refnrocferef ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refnrocferef = value;
            SetDirty("Refnrocferef");
         }
      }

      [SoapElement(ElementName="RefNroLinRef" )]
      [XmlElement(ElementName="RefNroLinRef"  )]
      public short gxTpr_Refnrolinref
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refnrolinref ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refnrolinref = value;
            SetDirty("Refnrolinref");
         }
      }

      [SoapElement(ElementName="RefRazonRef" )]
      [XmlElement(ElementName="RefRazonRef"  )]
      public string gxTpr_Refrazonref
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refrazonref ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refrazonref = value;
            SetDirty("Refrazonref");
         }
      }

      [SoapElement(ElementName="RefSerie" )]
      [XmlElement(ElementName="RefSerie"  )]
      public string gxTpr_Refserie
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refserie ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refserie = value;
            SetDirty("Refserie");
         }
      }

      [SoapElement(ElementName="RefTpoDocRef" )]
      [XmlElement(ElementName="RefTpoDocRef"  )]
      public short gxTpr_Reftpodocref
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reftpodocref ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reftpodocref = value;
            SetDirty("Reftpodocref");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reffechacferef = DateTime.MinValue;
         gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refrazonref = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reffechacferef ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refindglobal ;
      protected int gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refnrocferef ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refnrolinref ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refrazonref ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refserie ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reftpodocref ;
      #endregion
   }
}
