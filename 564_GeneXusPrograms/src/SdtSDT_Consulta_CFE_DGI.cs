/*
 * Carries a receiver ID and a token as one GeneXus user type for XML, SOAP and JSON. IDReceptor is
 * a long that is never assigned by the constructors, so it starts at 0. Token starts as an empty
 * string under both constructors. Setters store the value and call SetDirty with the field name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.Consulta.CFE.DGI")]
   [XmlType(TypeName="SDT.Consulta.CFE.DGI" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Consulta_CFE_DGI : GxUserType
   {
      /// <summary>
      /// Clears Token only; context is left unassigned.
      /// </summary>
      public SdtSDT_Consulta_CFE_DGI( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Consulta_CFE_DGI_Token = "";
      }

      public SdtSDT_Consulta_CFE_DGI( IGxContext context )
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
      /// Emits both values on every call, whatever includeState is, so an unset receiver appears as
      /// 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("IDReceptor", gxTpr_Idreceptor, false);
         AddObjectProperty("Token", gxTpr_Token, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A long, so receiver IDs up to 9223372036854775807 fit.
      /// </summary>
      [SoapElement(ElementName="IDReceptor" )]
      [XmlElement(ElementName="IDReceptor"  )]
      public long gxTpr_Idreceptor
      {
         get {
            return gxTv_SdtSDT_Consulta_CFE_DGI_Idreceptor ;
         }
         set {
            gxTv_SdtSDT_Consulta_CFE_DGI_Idreceptor = value;
            SetDirty("Idreceptor");
         }
      }

      [SoapElement(ElementName="Token" )]
      [XmlElement(ElementName="Token"  )]
      public string gxTpr_Token
      {
         get {
            return gxTv_SdtSDT_Consulta_CFE_DGI_Token ;
         }
         set {
            gxTv_SdtSDT_Consulta_CFE_DGI_Token = value;
            SetDirty("Token");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only Token needs resetting here; Idreceptor keeps its current value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Consulta_CFE_DGI_Token = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The lookup table is shared by all instances and is never filled in this class.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDT_Consulta_CFE_DGI_Idreceptor ;
      protected string gxTv_SdtSDT_Consulta_CFE_DGI_Token ;
      #endregion
   }
}
