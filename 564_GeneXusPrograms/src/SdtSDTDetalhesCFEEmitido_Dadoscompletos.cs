/*
 * Holds one nested SdtSDTCFE001Mob value under the element and JSON name CFE, for XML, SOAP and
 * JSON output. The getter creates the nested object on first read, using this instance's context.
 * ToJSON reads the backing field directly, so an instance whose CFE was never read or set produces
 * JSON with no CFE key.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDetalhesCFEEmitido.Dadoscompletos")]
   [XmlType(TypeName="SDTDetalhesCFEEmitido.Dadoscompletos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDetalhesCFEEmitido_Dadoscompletos : GxUserType
   {
      public SdtSDTDetalhesCFEEmitido_Dadoscompletos( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context before initialize, so the CFE object created lazily later can be given
      /// it. The parameterless constructor leaves context unset.
      /// </summary>
      public SdtSDTDetalhesCFEEmitido_Dadoscompletos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Nothing in this class adds entries to mapper, and a Hashtable returns null for a missing
      /// key, so every name maps to null.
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

      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTDetalhesCFEEmitido_Dadoscompletos_Cfe != null )
         {
            AddObjectProperty("CFE", gxTv_SdtSDTDetalhesCFEEmitido_Dadoscompletos_Cfe, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFE" )]
      [XmlElement(ElementName="CFE"  )]
      public SdtSDTCFE001Mob gxTpr_Cfe
      {
         get {
            if ( gxTv_SdtSDTDetalhesCFEEmitido_Dadoscompletos_Cfe == null )
            {
               // Because of this, the getter never returns null. A null assigned through the
               // setter only lasts until the next read.
               gxTv_SdtSDTDetalhesCFEEmitido_Dadoscompletos_Cfe = new SdtSDTCFE001Mob(context);
            }
            return gxTv_SdtSDTDetalhesCFEEmitido_Dadoscompletos_Cfe ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_Dadoscompletos_Cfe = value;
            SetDirty("Cfe");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTCFE001Mob gxTv_SdtSDTDetalhesCFEEmitido_Dadoscompletos_Cfe=null ;
      #endregion
   }
}
