/*
 * Holds one field descriptor with a Descricao and a NOme, both text, serializable to XML and JSON.
 * It is the item type of the two field lists in the export settings, which name each XML entry
 * SDTCampo.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCampo")]
   [XmlType(TypeName="SDTCampo" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCampo : GxUserType
   {
      /// <summary>
      /// Both strings start empty, so deserialized items never expose null even when an element is
      /// absent.
      /// </summary>
      public SdtSDTCampo( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCampo_Descricao = "";
         gxTv_SdtSDTCampo_Nome = "";
      }

      public SdtSDTCampo( IGxContext context )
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
      /// Both values are always written, using the same key names as the XML elements.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Descricao", gxTpr_Descricao, false);
         AddObjectProperty("NOme", gxTpr_Nome, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Descricao" )]
      [XmlElement(ElementName="Descricao"  )]
      public string gxTpr_Descricao
      {
         get {
            return gxTv_SdtSDTCampo_Descricao ;
         }
         set {
            gxTv_SdtSDTCampo_Descricao = value;
            SetDirty("Descricao");
         }
      }

      [SoapElement(ElementName="NOme" )]
      [XmlElement(ElementName="NOme"  )]
      public string gxTpr_Nome
      {
         get {
            return gxTv_SdtSDTCampo_Nome ;
         }
         set {
            gxTv_SdtSDTCampo_Nome = value;
            SetDirty("Nome");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets both strings to empty; the context constructor calls it, while the parameterless
      /// constructor assigns the same values directly.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCampo_Descricao = "";
         gxTv_SdtSDTCampo_Nome = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTCampo_Descricao ;
      protected string gxTv_SdtSDTCampo_Nome ;
      #endregion
   }
}
