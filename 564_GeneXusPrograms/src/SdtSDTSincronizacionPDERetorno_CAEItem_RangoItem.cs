/*
 * Holds one range entry with two int bounds, two long codes and a text label, and appears as an
 * element of the Rango collection in the CAEItem record. Each setter stores the value and passes
 * the property name to SetDirty. ToJSON writes all five values in a fixed order. The context
 * constructor runs initialize, so the label starts as an empty string while the numbers start at
 * 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizacionPDERetorno.CAEItem.RangoItem")]
   [XmlType(TypeName="SDTSincronizacionPDERetorno.CAEItem.RangoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem : GxUserType
   {
      public SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem_Fxaapelido = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize. The numeric fields stay 0 until they are
      /// assigned.
      /// </summary>
      public SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // Lazily created and static, so all instances share one empty table and every lookup
         // returns null.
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
         // includeState is not read. All five values are always written, and any number that was
         // never set is written as 0.
         AddObjectProperty("EmpCAENroFim", gxTpr_Empcaenrofim, false);
         AddObjectProperty("EmpCAENroIni", gxTpr_Empcaenroini, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("FxaApelido", gxTpr_Fxaapelido, false);
         AddObjectProperty("FxaCodigo", gxTpr_Fxacodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Nothing here checks EmpCAENroFim against EmpCAENroIni, so any pair of int values is kept
      /// exactly as given.
      /// </summary>
      [SoapElement(ElementName="EmpCAENroFim" )]
      [XmlElement(ElementName="EmpCAENroFim"  )]
      public int gxTpr_Empcaenrofim
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem_Empcaenrofim ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem_Empcaenrofim = value;
            SetDirty("Empcaenrofim");
         }
      }

      [SoapElement(ElementName="EmpCAENroIni" )]
      [XmlElement(ElementName="EmpCAENroIni"  )]
      public int gxTpr_Empcaenroini
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem_Empcaenroini ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem_Empcaenroini = value;
            SetDirty("Empcaenroini");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      /// <summary>
      /// A null assigned here is stored as is. Only the constructors and initialize guarantee an
      /// empty string.
      /// </summary>
      [SoapElement(ElementName="FxaApelido" )]
      [XmlElement(ElementName="FxaApelido"  )]
      public string gxTpr_Fxaapelido
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem_Fxaapelido ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem_Fxaapelido = value;
            SetDirty("Fxaapelido");
         }
      }

      [SoapElement(ElementName="FxaCodigo" )]
      [XmlElement(ElementName="FxaCodigo"  )]
      public long gxTpr_Fxacodigo
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem_Fxacodigo ;
         }
         set {
            // Each setter flags its own property suffix, here Fxacodigo, not the XML element name
            // FxaCodigo.
            gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem_Fxacodigo = value;
            SetDirty("Fxacodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the label needs a starting value. The numeric fields are not cleared here, so calling
      /// this on a used instance does not restore it to its initial state.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem_Fxaapelido = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem_Empcaenrofim ;
      protected int gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem_Empcaenroini ;
      protected long gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem_Empcodigo ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem_Fxaapelido ;
      protected long gxTv_SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem_Fxacodigo ;
      #endregion
   }
}
