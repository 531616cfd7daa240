/*
 * Groups an Encabezado object and an Anulacioncfe list of SdtSDTAnulacionCFE_RangoCFE items for
 * XML, SOAP and JSON output. Both members are null until they are first read or assigned; a read
 * creates them, and only a setter calls SetDirty. ToJSON emits each member only when it exists, so
 * the output depends on which members were touched beforehand.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAnulacionCFE")]
   [XmlType(TypeName="SDTAnulacionCFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAnulacionCFE : GxUserType
   {
      /// <summary>
      /// Leaves both members null, and context stays unassigned.
      /// </summary>
      public SdtSDTAnulacionCFE( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTAnulacionCFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// This always returns null, because nothing in this class fills the static mapper.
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
      /// Anulacioncfe is written before Encabezado, and each is written only if already created.
      /// For example, after reading only gxTpr_Encabezado, the output holds an Encabezado and no
      /// Anulacioncfe.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTAnulacionCFE_Anulacioncfe != null )
         {
            AddObjectProperty("Anulacioncfe", gxTv_SdtSDTAnulacionCFE_Anulacioncfe, false);
         }
         if ( gxTv_SdtSDTAnulacionCFE_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTAnulacionCFE_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Anulacioncfe" )]
      [XmlArray(ElementName="Anulacioncfe"  )]
      [XmlArrayItemAttribute(ElementName="RangoCFE" , IsNullable=false )]
      public GXBaseCollection<SdtSDTAnulacionCFE_RangoCFE> gxTpr_Anulacioncfe
      {
         // The first read creates an empty list of RangoCFE items and keeps it for later calls.
         get {
            if ( gxTv_SdtSDTAnulacionCFE_Anulacioncfe == null )
            {
               gxTv_SdtSDTAnulacionCFE_Anulacioncfe = new GXBaseCollection<SdtSDTAnulacionCFE_RangoCFE>( context, "SDTAnulacionCFE.RangoCFE", "");
            }
            return gxTv_SdtSDTAnulacionCFE_Anulacioncfe ;
         }
         set {
            gxTv_SdtSDTAnulacionCFE_Anulacioncfe = value;
            SetDirty("Anulacioncfe");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTAnulacionCFE_Encabezado gxTpr_Encabezado
      {
         // The first read constructs an Encabezado with this object's context and keeps it, so
         // later reads return the same instance.
         get {
            if ( gxTv_SdtSDTAnulacionCFE_Encabezado == null )
            {
               gxTv_SdtSDTAnulacionCFE_Encabezado = new SdtSDTAnulacionCFE_Encabezado(context);
            }
            return gxTv_SdtSDTAnulacionCFE_Encabezado ;
         }
         // Assigning null here is allowed, and the next get rebuilds a fresh Encabezado.
         set {
            gxTv_SdtSDTAnulacionCFE_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing is initialized, because both members are created on demand by their getters.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTAnulacionCFE_RangoCFE> gxTv_SdtSDTAnulacionCFE_Anulacioncfe=null ;
      protected SdtSDTAnulacionCFE_Encabezado gxTv_SdtSDTAnulacionCFE_Encabezado=null ;
      #endregion
   }
}
