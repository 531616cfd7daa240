/*
 * Carries a result made of two texts, Err and Ex, and a flag r, and converts it to JSON and XML.
 * Each setter stores its value in a protected field and reports the field name to SetDirty. ToJSON
 * writes all three values every time.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRetPNUC162")]
   [XmlType(TypeName="SDTRetPNUC162" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRetPNUC162 : GxUserType
   {
      /// <summary>
      /// Err and Ex start as "", so a deserialized result never holds null for them. The flag r
      /// defaults to false.
      /// </summary>
      public SdtSDTRetPNUC162( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRetPNUC162_Err = "";
         gxTv_SdtSDTRetPNUC162_Ex = "";
      }

      public SdtSDTRetPNUC162( IGxContext context )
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
         // All three keys are always written. For example, a new object serializes as Err "", Ex
         // "", r false.
         AddObjectProperty("Err", gxTpr_Err, false);
         AddObjectProperty("Ex", gxTpr_Ex, false);
         AddObjectProperty("r", gxTpr_R, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Err" )]
      [XmlElement(ElementName="Err"  )]
      public string gxTpr_Err
      {
         get {
            return gxTv_SdtSDTRetPNUC162_Err ;
         }
         set {
            gxTv_SdtSDTRetPNUC162_Err = value;
            SetDirty("Err");
         }
      }

      [SoapElement(ElementName="Ex" )]
      [XmlElement(ElementName="Ex"  )]
      public string gxTpr_Ex
      {
         get {
            return gxTv_SdtSDTRetPNUC162_Ex ;
         }
         set {
            gxTv_SdtSDTRetPNUC162_Ex = value;
            SetDirty("Ex");
         }
      }

      [SoapElement(ElementName="r" )]
      [XmlElement(ElementName="r"  )]
      public bool gxTpr_R
      {
         get {
            return gxTv_SdtSDTRetPNUC162_R ;
         }
         set {
            gxTv_SdtSDTRetPNUC162_R = value;
            SetDirty("R");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Clears both texts to "" and leaves r unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRetPNUC162_Err = "";
         gxTv_SdtSDTRetPNUC162_Ex = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRetPNUC162_Err ;
      protected string gxTv_SdtSDTRetPNUC162_Ex ;
      protected bool gxTv_SdtSDTRetPNUC162_R ;
      #endregion
   }
}
