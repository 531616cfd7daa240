/*
 * Pairs a CK string with a nested SdtSDTWsFirma_Dados object. CK is empty after either constructor
 * and is always written to JSON. Dados is created lazily by its getter with this instance's
 * context, and it is written only once its field is non-null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWsFirma")]
   [XmlType(TypeName="SDTWsFirma" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWsFirma : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. It sets CK itself because
      /// initialize is not called, and it leaves context unassigned.
      /// </summary>
      public SdtSDTWsFirma( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWsFirma_Ck = "";
      }

      public SdtSDTWsFirma( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The private static table is built on first call and never filled, so every non-null
         // name maps to null.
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
         AddObjectProperty("CK", gxTpr_Ck, false);
         // Tests the field rather than calling the getter, which would create an empty Dados just
         // to serialize it.
         if ( gxTv_SdtSDTWsFirma_Dados != null )
         {
            AddObjectProperty("Dados", gxTv_SdtSDTWsFirma_Dados, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CK" )]
      [XmlElement(ElementName="CK"  )]
      public string gxTpr_Ck
      {
         get {
            return gxTv_SdtSDTWsFirma_Ck ;
         }
         set {
            gxTv_SdtSDTWsFirma_Ck = value;
            SetDirty("Ck");
         }
      }

      [SoapElement(ElementName="Dados" )]
      [XmlElement(ElementName="Dados"  )]
      public SdtSDTWsFirma_Dados gxTpr_Dados
      {
         get {
            if ( gxTv_SdtSDTWsFirma_Dados == null )
            {
               gxTv_SdtSDTWsFirma_Dados = new SdtSDTWsFirma_Dados(context);
            }
            return gxTv_SdtSDTWsFirma_Dados ;
         }
         set {
            gxTv_SdtSDTWsFirma_Dados = value;
            // Assigning null removes Dados from the JSON output until the next get recreates it.
            SetDirty("Dados");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTWsFirma_Ck = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTWsFirma_Ck ;
      protected SdtSDTWsFirma_Dados gxTv_SdtSDTWsFirma_Dados=null ;
      #endregion
   }
}
