/*
 * Pairs a text value named CK with one SdtSDTRequisicaoDados object and converts them to JSON and
 * XML. The Dados child is created on first read through its getter, using this object's context.
 * ToJSON always writes CK, but writes Dados only when its field is already set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRequisicaoStatus")]
   [XmlType(TypeName="SDTRequisicaoStatus" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRequisicaoStatus : GxUserType
   {
      /// <summary>
      /// Sets CK to "" so that a deserialized object never has a null CK. Dados stays null.
      /// </summary>
      public SdtSDTRequisicaoStatus( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRequisicaoStatus_Ck = "";
      }

      public SdtSDTRequisicaoStatus( IGxContext context )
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

      public override void ToJSON( bool includeState)
      {
         // For example, a new object gives only "CK":"" in JSON until gxTpr_Dados is read or
         // assigned.
         AddObjectProperty("CK", gxTpr_Ck, false);
         if ( gxTv_SdtSDTRequisicaoStatus_Dados != null )
         {
            AddObjectProperty("Dados", gxTv_SdtSDTRequisicaoStatus_Dados, false);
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
            return gxTv_SdtSDTRequisicaoStatus_Ck ;
         }
         set {
            gxTv_SdtSDTRequisicaoStatus_Ck = value;
            SetDirty("Ck");
         }
      }

      [SoapElement(ElementName="Dados" )]
      [XmlElement(ElementName="Dados"  )]
      public SdtSDTRequisicaoDados gxTpr_Dados
      {
         get {
            if ( gxTv_SdtSDTRequisicaoStatus_Dados == null )
            {
               // The new child gets this object's context. Its own constructor runs initialize, so
               // its name starts as "".
               gxTv_SdtSDTRequisicaoStatus_Dados = new SdtSDTRequisicaoDados(context);
            }
            return gxTv_SdtSDTRequisicaoStatus_Dados ;
         }
         set {
            gxTv_SdtSDTRequisicaoStatus_Dados = value;
            SetDirty("Dados");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only CK is reset. Dados keeps whatever object it already holds.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRequisicaoStatus_Ck = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRequisicaoStatus_Ck ;
      protected SdtSDTRequisicaoDados gxTv_SdtSDTRequisicaoStatus_Dados=null ;
      #endregion
   }
}
