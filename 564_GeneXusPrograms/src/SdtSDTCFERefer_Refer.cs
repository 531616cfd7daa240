/*
 * Holds one reference to another CFE as a serializable data object: a number, a series, a document
 * type and a flag. Its properties expose the values to XML, SOAP and JSON, and every setter passes
 * the field-style name to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="Refer")]
   [XmlType(TypeName="Refer" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFERefer_Refer : GxUserType
   {
      /// <summary>
      /// Used by serializers. The context is left unset, and the series starts as "" rather than
      /// null.
      /// </summary>
      public SdtSDTCFERefer_Refer( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFERefer_Refer_Cferefserie = "";
      }

      /// <summary>
      /// Stores the context and then applies the same empty-series default through initialize.
      /// </summary>
      public SdtSDTCFERefer_Refer( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is never filled, so this always returns null.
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
      /// The flag is ignored. All four values are added on every call, so false, zero and "" still
      /// appear in the output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFERefNro", gxTpr_Cferefnro, false);
         AddObjectProperty("CFERefSerie", gxTpr_Cferefserie, false);
         AddObjectProperty("CFERefTipDoc", gxTpr_Cfereftipdoc, false);
         AddObjectProperty("Iscfereferenciada", gxTpr_Iscfereferenciada, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFERefNro" )]
      [XmlElement(ElementName="CFERefNro"  )]
      public int gxTpr_Cferefnro
      {
         get {
            return gxTv_SdtSDTCFERefer_Refer_Cferefnro ;
         }
         set {
            gxTv_SdtSDTCFERefer_Refer_Cferefnro = value;
            SetDirty("Cferefnro");
         }
      }

      [SoapElement(ElementName="CFERefSerie" )]
      [XmlElement(ElementName="CFERefSerie"  )]
      public string gxTpr_Cferefserie
      {
         get {
            return gxTv_SdtSDTCFERefer_Refer_Cferefserie ;
         }
         set {
            gxTv_SdtSDTCFERefer_Refer_Cferefserie = value;
            SetDirty("Cferefserie");
         }
      }

      [SoapElement(ElementName="CFERefTipDoc" )]
      [XmlElement(ElementName="CFERefTipDoc"  )]
      public short gxTpr_Cfereftipdoc
      {
         get {
            return gxTv_SdtSDTCFERefer_Refer_Cfereftipdoc ;
         }
         set {
            gxTv_SdtSDTCFERefer_Refer_Cfereftipdoc = value;
            SetDirty("Cfereftipdoc");
         }
      }

      /// <summary>
      /// The external name keeps this lower-case spelling, unlike the CFERef* elements, so XML and
      /// JSON both use "Iscfereferenciada".
      /// </summary>
      [SoapElement(ElementName="Iscfereferenciada" )]
      [XmlElement(ElementName="Iscfereferenciada"  )]
      public bool gxTpr_Iscfereferenciada
      {
         get {
            return gxTv_SdtSDTCFERefer_Refer_Iscfereferenciada ;
         }
         set {
            gxTv_SdtSDTCFERefer_Refer_Iscfereferenciada = value;
            SetDirty("Iscfereferenciada");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the string needs a reset. The number, type and flag keep their current values, which
      /// are zero or false on a new object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFERefer_Refer_Cferefserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTCFERefer_Refer_Cferefnro ;
      protected string gxTv_SdtSDTCFERefer_Refer_Cferefserie ;
      protected short gxTv_SdtSDTCFERefer_Refer_Cfereftipdoc ;
      protected bool gxTv_SdtSDTCFERefer_Refer_Iscfereferenciada ;
      #endregion
   }
}
