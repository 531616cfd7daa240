/*
 * Holds one entry of a CFEItem's Erros list: an error code, its description and a TipoLog value.
 * The description starts empty from either constructor and both shorts start at zero, so a new
 * entry serializes as ErrorCode 0, ErrorDsc "" and TipoLog 0. ToJSON writes all three keys on
 * every call with no conditional members, and each setter passes its property name to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmisionOffline.ArchivoItem.CFEItem.Erro")]
   [XmlType(TypeName="SDTEmisionOffline.ArchivoItem.CFEItem.Erro" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erro : GxUserType
   {
      public SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erro( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erro_Errordsc = "";
      }

      /// <summary>
      /// Assigns context before initialize; the parameterless constructor sets the same empty
      /// description but leaves context unassigned.
      /// </summary>
      public SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erro( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The private static map gets no entries anywhere in this class, so JsonMap returns null for
      /// any key.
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
      /// includeState is not consulted; the three keys are always written in the fixed order
      /// ErrorCode, ErrorDsc, TipoLog.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ErrorCode", gxTpr_Errorcode, false);
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         AddObjectProperty("TipoLog", gxTpr_Tipolog, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// ErrorCode and TipoLog are both short, so each holds only -32768..32767.
      /// </summary>
      [SoapElement(ElementName="ErrorCode" )]
      [XmlElement(ElementName="ErrorCode"  )]
      public short gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erro_Errorcode ;
         }
         set {
            gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erro_Errorcode = value;
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erro_Errordsc ;
         }
         set {
            gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erro_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      [SoapElement(ElementName="TipoLog" )]
      [XmlElement(ElementName="TipoLog"  )]
      public short gxTpr_Tipolog
      {
         get {
            return gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erro_Tipolog ;
         }
         set {
            gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erro_Tipolog = value;
            SetDirty("Tipolog");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the description needs a value here; both shorts already start at zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erro_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erro_Errorcode ;
      protected string gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erro_Errordsc ;
      protected short gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erro_Tipolog ;
      #endregion
   }
}
