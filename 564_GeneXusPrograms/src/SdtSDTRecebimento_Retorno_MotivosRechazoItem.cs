/*
 * Holds one row of three strings, Detalle, Glosa and Motivo, which serves as the item type of the
 * MotivosRechazo list in SdtSDTRecebimento_Retorno. ToJSON adds them in that order, and
 * XmlSerializer or SOAP use the attributed properties with the same names. Both constructors start
 * every string as empty text, so readers see no null unless a caller assigns one through a setter.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRecebimento.Retorno.MotivosRechazoItem")]
   [XmlType(TypeName="SDTRecebimento.Retorno.MotivosRechazoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRecebimento_Retorno_MotivosRechazoItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor; because it skips initialize, it
      /// clears the three strings itself, so the two lists of assignments must stay in step when a
      /// field is added.
      /// </summary>
      public SdtSDTRecebimento_Retorno_MotivosRechazoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRecebimento_Retorno_MotivosRechazoItem_Detalle = "";
         gxTv_SdtSDTRecebimento_Retorno_MotivosRechazoItem_Glosa = "";
         gxTv_SdtSDTRecebimento_Retorno_MotivosRechazoItem_Motivo = "";
      }

      public SdtSDTRecebimento_Retorno_MotivosRechazoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds the static table on first use, shared by all rows; unknown keys return null.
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
      /// All three strings are added on every call, with no null or empty check here.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Detalle", gxTpr_Detalle, false);
         AddObjectProperty("Glosa", gxTpr_Glosa, false);
         AddObjectProperty("Motivo", gxTpr_Motivo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Detalle" )]
      [XmlElement(ElementName="Detalle"  )]
      public string gxTpr_Detalle
      {
         get {
            return gxTv_SdtSDTRecebimento_Retorno_MotivosRechazoItem_Detalle ;
         }
         set {
            gxTv_SdtSDTRecebimento_Retorno_MotivosRechazoItem_Detalle = value;
            SetDirty("Detalle");
         }
      }

      [SoapElement(ElementName="Glosa" )]
      [XmlElement(ElementName="Glosa"  )]
      public string gxTpr_Glosa
      {
         get {
            return gxTv_SdtSDTRecebimento_Retorno_MotivosRechazoItem_Glosa ;
         }
         set {
            gxTv_SdtSDTRecebimento_Retorno_MotivosRechazoItem_Glosa = value;
            SetDirty("Glosa");
         }
      }

      /// <summary>
      /// Each setter records the change with SetDirty, even when the new value equals the old one.
      /// </summary>
      [SoapElement(ElementName="Motivo" )]
      [XmlElement(ElementName="Motivo"  )]
      public string gxTpr_Motivo
      {
         get {
            return gxTv_SdtSDTRecebimento_Retorno_MotivosRechazoItem_Motivo ;
         }
         set {
            gxTv_SdtSDTRecebimento_Retorno_MotivosRechazoItem_Motivo = value;
            SetDirty("Motivo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Must match the parameterless constructor's assignments, since each constructor sets the
      /// strings its own way.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRecebimento_Retorno_MotivosRechazoItem_Detalle = "";
         gxTv_SdtSDTRecebimento_Retorno_MotivosRechazoItem_Glosa = "";
         gxTv_SdtSDTRecebimento_Retorno_MotivosRechazoItem_Motivo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRecebimento_Retorno_MotivosRechazoItem_Detalle ;
      protected string gxTv_SdtSDTRecebimento_Retorno_MotivosRechazoItem_Glosa ;
      protected string gxTv_SdtSDTRecebimento_Retorno_MotivosRechazoItem_Motivo ;
      #endregion
   }
}
