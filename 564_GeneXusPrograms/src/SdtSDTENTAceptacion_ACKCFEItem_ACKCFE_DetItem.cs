/*
 * Describes one detail line inside an ACKCFE entry. It holds a number (int), a series text, a type
 * (short), a StatusAceptacionUsuario text and an optional MotivosRechazo list of reason items. The
 * reason list is created only when its getter is read or a list is assigned. ToJSON therefore
 * writes MotivosRechazo, between EntTipo and StatusAceptacionUsuario, only when that has happened,
 * while the four scalars are always written.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTENTAceptacion.ACKCFEItem.ACKCFE.DetItem")]
   [XmlType(TypeName="SDTENTAceptacion.ACKCFEItem.ACKCFE.DetItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem : GxUserType
   {
      /// <summary>
      /// The parameterless constructor only sets the two strings to empty. EntNumero and EntTipo
      /// start at 0, and the reason list stays null.
      /// </summary>
      public SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Entserie = "";
         gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Statusaceptacionusuario = "";
      }

      /// <summary>
      /// Storing context before initialize means the reason list getter can hand it to any
      /// collection it creates later.
      /// </summary>
      public SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // mapper is shared by all instances and is only ever created empty here, so the lookup
         // yields null.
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
         // EntNumero is written even when unset, so a line that never received a number serializes
         // as 0.
         AddObjectProperty("EntNumero", gxTpr_Entnumero, false);
         AddObjectProperty("EntSerie", gxTpr_Entserie, false);
         AddObjectProperty("EntTipo", gxTpr_Enttipo, false);
         // The field is checked instead of the property so that producing JSON does not allocate
         // an empty reason list.
         if ( gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivosrechazo != null )
         {
            AddObjectProperty("MotivosRechazo", gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivosrechazo, false);
         }
         AddObjectProperty("StatusAceptacionUsuario", gxTpr_Statusaceptacionusuario, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EntNumero" )]
      [XmlElement(ElementName="EntNumero"  )]
      public int gxTpr_Entnumero
      {
         get {
            return gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Entnumero ;
         }
         set {
            gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Entnumero = value;
            SetDirty("Entnumero");
         }
      }

      [SoapElement(ElementName="EntSerie" )]
      [XmlElement(ElementName="EntSerie"  )]
      public string gxTpr_Entserie
      {
         get {
            return gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Entserie ;
         }
         set {
            gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Entserie = value;
            SetDirty("Entserie");
         }
      }

      [SoapElement(ElementName="EntTipo" )]
      [XmlElement(ElementName="EntTipo"  )]
      public short gxTpr_Enttipo
      {
         get {
            return gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Enttipo ;
         }
         set {
            gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Enttipo = value;
            SetDirty("Enttipo");
         }
      }

      /// <summary>
      /// In XML this becomes a MotivosRechazo element whose children are Motivo elements. Items are
      /// never nil.
      /// </summary>
      [SoapElement(ElementName="MotivosRechazo" )]
      [XmlArray(ElementName="MotivosRechazo"  )]
      [XmlArrayItemAttribute(ElementName="Motivo" , IsNullable=false )]
      public GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo> gxTpr_Motivosrechazo
      {
         get {
            if ( gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivosrechazo == null )
            {
               // This type name string equals the XmlType of
               // SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo, and the collection shares
               // this object's context.
               gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivosrechazo = new GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo>( context, "SDTENTAceptacion.ACKCFEItem.ACKCFE_DetItem.Motivo", "");
            }
            return gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivosrechazo ;
         }
         set {
            // A null assignment is allowed. The next read through the getter replaces it with a
            // new empty list.
            gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivosrechazo = value;
            SetDirty("Motivosrechazo");
         }
      }

      [SoapElement(ElementName="StatusAceptacionUsuario" )]
      [XmlElement(ElementName="StatusAceptacionUsuario"  )]
      public string gxTpr_Statusaceptacionusuario
      {
         get {
            return gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Statusaceptacionusuario ;
         }
         set {
            gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Statusaceptacionusuario = value;
            SetDirty("Statusaceptacionusuario");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the two strings are reset. The numeric fields keep their zero default.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Entserie = "";
         gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Statusaceptacionusuario = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Entnumero ;
      protected string gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Entserie ;
      protected short gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Enttipo ;
      protected GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo> gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivosrechazo=null ;
      protected string gxTv_SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Statusaceptacionusuario ;
      #endregion
   }
}
