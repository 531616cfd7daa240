/*
 * Carries a pair of strings, TipCodDesc and TipCodSigla, as a GeneXus user type serialized as an
 * XML element named item. Its properties store into protected fields and call SetDirty on change,
 * and ToJSON writes both values by name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="item")]
   [XmlType(TypeName="item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTTiposDeCodigo_item : GxUserType
   {
      /// <summary>
      /// Both strings start empty rather than null. This serializer-facing constructor does not
      /// assign context.
      /// </summary>
      public SdtSDTTiposDeCodigo_item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTTiposDeCodigo_item_Tipcoddesc = "";
         gxTv_SdtSDTTiposDeCodigo_item_Tipcodsigla = "";
      }

      public SdtSDTTiposDeCodigo_item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on first call; no entries are ever added to it, so any non-null
      /// key yields null.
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
      /// Writes the description before the sigla, and the output is the same whatever includeState
      /// holds, because the flag is never read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("TipCodDesc", gxTpr_Tipcoddesc, false);
         AddObjectProperty("TipCodSigla", gxTpr_Tipcodsigla, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="TipCodDesc" )]
      [XmlElement(ElementName="TipCodDesc"  )]
      public string gxTpr_Tipcoddesc
      {
         get {
            return gxTv_SdtSDTTiposDeCodigo_item_Tipcoddesc ;
         }
         set {
            gxTv_SdtSDTTiposDeCodigo_item_Tipcoddesc = value;
            // The string given to SetDirty is the property suffix as a literal, so a rename must
            // change it by hand.
            SetDirty("Tipcoddesc");
         }
      }

      [SoapElement(ElementName="TipCodSigla" )]
      [XmlElement(ElementName="TipCodSigla"  )]
      public string gxTpr_Tipcodsigla
      {
         get {
            return gxTv_SdtSDTTiposDeCodigo_item_Tipcodsigla ;
         }
         set {
            gxTv_SdtSDTTiposDeCodigo_item_Tipcodsigla = value;
            SetDirty("Tipcodsigla");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Performs the same resets as the parameterless constructor, for objects built with a
      /// context.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTTiposDeCodigo_item_Tipcoddesc = "";
         gxTv_SdtSDTTiposDeCodigo_item_Tipcodsigla = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTTiposDeCodigo_item_Tipcoddesc ;
      protected string gxTv_SdtSDTTiposDeCodigo_item_Tipcodsigla ;
      #endregion
   }
}
