/*
 * Holds a serializable record of a decimal, two strings, a long and a short, bound to the plain
 * XML name "item". Properties store into protected fields and pass the field name to SetDirty on
 * write, and ToJSON emits all five values through the getters. Only the IGxContext constructor
 * sets context and runs initialize.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and type name are the bare "item" with an empty namespace, so serialized output
   /// carries no trace of the class name.
   /// </summary>
   [XmlRoot(ElementName="item")]
   [XmlType(TypeName="item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSoluciones_item : GxUserType
   {
      /// <summary>
      /// Only the strings are set here. The decimal, the long and the short start at zero.
      /// </summary>
      public SdtSDTSoluciones_item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTSoluciones_item_Solmodulo = "";
         gxTv_SdtSDTSoluciones_item_Solnomsoftware = "";
      }

      /// <summary>
      /// context is stored and then initialize empties the two strings.
      /// </summary>
      public SdtSDTSoluciones_item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is static and is created empty on first call. This class never adds to it, so the
      /// lookup returns null for every key.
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
      /// All five keys are always written. SolCodProduto is passed as a decimal and the codes as
      /// integers, without conversion to strings here.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("SolCodProduto", gxTpr_Solcodproduto, false);
         AddObjectProperty("SolModulo", gxTpr_Solmodulo, false);
         AddObjectProperty("SolNomSoftware", gxTpr_Solnomsoftware, false);
         AddObjectProperty("SolSequencial", gxTpr_Solsequencial, false);
         AddObjectProperty("SolSolSoftware", gxTpr_Solsolsoftware, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Unlike the integer fields, this property is a decimal, so it can hold fractional values.
      /// </summary>
      [SoapElement(ElementName="SolCodProduto" )]
      [XmlElement(ElementName="SolCodProduto"  )]
      public decimal gxTpr_Solcodproduto
      {
         get {
            return gxTv_SdtSDTSoluciones_item_Solcodproduto ;
         }
         set {
            gxTv_SdtSDTSoluciones_item_Solcodproduto = value;
            SetDirty("Solcodproduto");
         }
      }

      [SoapElement(ElementName="SolModulo" )]
      [XmlElement(ElementName="SolModulo"  )]
      public string gxTpr_Solmodulo
      {
         get {
            return gxTv_SdtSDTSoluciones_item_Solmodulo ;
         }
         set {
            gxTv_SdtSDTSoluciones_item_Solmodulo = value;
            SetDirty("Solmodulo");
         }
      }

      [SoapElement(ElementName="SolNomSoftware" )]
      [XmlElement(ElementName="SolNomSoftware"  )]
      public string gxTpr_Solnomsoftware
      {
         get {
            return gxTv_SdtSDTSoluciones_item_Solnomsoftware ;
         }
         set {
            gxTv_SdtSDTSoluciones_item_Solnomsoftware = value;
            SetDirty("Solnomsoftware");
         }
      }

      [SoapElement(ElementName="SolSequencial" )]
      [XmlElement(ElementName="SolSequencial"  )]
      public long gxTpr_Solsequencial
      {
         get {
            return gxTv_SdtSDTSoluciones_item_Solsequencial ;
         }
         set {
            gxTv_SdtSDTSoluciones_item_Solsequencial = value;
            SetDirty("Solsequencial");
         }
      }

      /// <summary>
      /// This value is a short, so only values from -32768 to 32767 can be stored.
      /// </summary>
      [SoapElement(ElementName="SolSolSoftware" )]
      [XmlElement(ElementName="SolSolSoftware"  )]
      public short gxTpr_Solsolsoftware
      {
         get {
            return gxTv_SdtSDTSoluciones_item_Solsolsoftware ;
         }
         set {
            gxTv_SdtSDTSoluciones_item_Solsolsoftware = value;
            SetDirty("Solsolsoftware");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the two strings are reset. The decimal, the long and the short keep their current
      /// values when this is called again.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTSoluciones_item_Solmodulo = "";
         gxTv_SdtSDTSoluciones_item_Solnomsoftware = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected decimal gxTv_SdtSDTSoluciones_item_Solcodproduto ;
      protected string gxTv_SdtSDTSoluciones_item_Solmodulo ;
      protected string gxTv_SdtSDTSoluciones_item_Solnomsoftware ;
      protected long gxTv_SdtSDTSoluciones_item_Solsequencial ;
      protected short gxTv_SdtSDTSoluciones_item_Solsolsoftware ;
      #endregion
   }
}
