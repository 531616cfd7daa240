/*
 * Holds one pair of strings, Cfecampo and Cfecampovalor, as a GeneXus user type that can be
 * written out as XML, SOAP or JSON. Both values start as empty strings whichever constructor runs.
 * Each property setter stores the value and then calls SetDirty with the field's name. ToJSON
 * reads the values back through the same property getters.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.Campos.CFE.SDT.Campos.CFEItem")]
   [XmlType(TypeName="SDT.Campos.CFE.SDT.Campos.CFEItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Campos_CFE_SDT_Campos_CFEItem : GxUserType
   {
      /// <summary>
      /// Sets the two strings directly rather than through initialize, and never assigns context.
      /// </summary>
      public SdtSDT_Campos_CFE_SDT_Campos_CFEItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Campos_CFE_SDT_Campos_CFEItem_Cfecampo = "";
         gxTv_SdtSDT_Campos_CFE_SDT_Campos_CFEItem_Cfecampovalor = "";
      }

      /// <summary>
      /// Stores the caller's context and then resets both strings through initialize, so this
      /// constructor ends with the same empty values as the parameterless one.
      /// </summary>
      public SdtSDT_Campos_CFE_SDT_Campos_CFEItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created empty on the first call, and nothing in this class adds
      /// entries to it, so every lookup returns null for any key.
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
      /// The includeState flag is not read, so ToJSON() and ToJSON(false) emit the same two
      /// properties. The JSON keys are string literals, separate from the XmlElement names.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Cfecampo", gxTpr_Cfecampo, false);
         AddObjectProperty("Cfecampovalor", gxTpr_Cfecampovalor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Cfecampo" )]
      [XmlElement(ElementName="Cfecampo"  )]
      public string gxTpr_Cfecampo
      {
         get {
            return gxTv_SdtSDT_Campos_CFE_SDT_Campos_CFEItem_Cfecampo ;
         }
         set {
            gxTv_SdtSDT_Campos_CFE_SDT_Campos_CFEItem_Cfecampo = value;
            SetDirty("Cfecampo");
         }
      }

      [SoapElement(ElementName="Cfecampovalor" )]
      [XmlElement(ElementName="Cfecampovalor"  )]
      public string gxTpr_Cfecampovalor
      {
         get {
            return gxTv_SdtSDT_Campos_CFE_SDT_Campos_CFEItem_Cfecampovalor ;
         }
         set {
            gxTv_SdtSDT_Campos_CFE_SDT_Campos_CFEItem_Cfecampovalor = value;
            SetDirty("Cfecampovalor");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the two strings exist, so an empty string for each is the whole reset state.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Campos_CFE_SDT_Campos_CFEItem_Cfecampo = "";
         gxTv_SdtSDT_Campos_CFE_SDT_Campos_CFEItem_Cfecampovalor = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_Campos_CFE_SDT_Campos_CFEItem_Cfecampo ;
      protected string gxTv_SdtSDT_Campos_CFE_SDT_Campos_CFEItem_Cfecampovalor ;
      #endregion
   }
}
