using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTNUC020")]
   [XmlType(TypeName="SDTNUC020" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTNUC020 : GxUserType
   {
      public SdtSDTNUC020( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTNUC020_Impnome = "";
      }

      public SdtSDTNUC020( IGxContext context )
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
         AddObjectProperty("ImpNome", gxTpr_Impnome, false);
         AddObjectProperty("ImpTmpLimite", gxTpr_Imptmplimite, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ImpNome" )]
      [XmlElement(ElementName="ImpNome"  )]
      public string gxTpr_Impnome
      {
         get {
            return gxTv_SdtSDTNUC020_Impnome ;
         }
         set {
            gxTv_SdtSDTNUC020_Impnome = value;
            SetDirty("Impnome");
         }
      }

      [SoapElement(ElementName="ImpTmpLimite" )]
      [XmlElement(ElementName="ImpTmpLimite"  )]
      public short gxTpr_Imptmplimite
      {
         get {
            return gxTv_SdtSDTNUC020_Imptmplimite ;
         }
         set {
            gxTv_SdtSDTNUC020_Imptmplimite = value;
            SetDirty("Imptmplimite");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTNUC020_Impnome = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTNUC020_Impnome ;
      protected short gxTv_SdtSDTNUC020_Imptmplimite ;
      #endregion
   }
}
