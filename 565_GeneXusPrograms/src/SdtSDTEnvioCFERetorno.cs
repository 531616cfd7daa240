using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFERetorno")]
   [XmlType(TypeName="SDTEnvioCFERetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFERetorno : GxUserType
   {
      public SdtSDTEnvioCFERetorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEnvioCFERetorno( IGxContext context )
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
         if ( gxTv_SdtSDTEnvioCFERetorno_Listacfe != null )
         {
            AddObjectProperty("ListaCFE", gxTv_SdtSDTEnvioCFERetorno_Listacfe, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ListaCFE" )]
      [XmlArray(ElementName="ListaCFE"  )]
      [XmlArrayItemAttribute(ElementName="CFE" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFERetorno_CFE> gxTpr_Listacfe
      {
         get {
            if ( gxTv_SdtSDTEnvioCFERetorno_Listacfe == null )
            {
               gxTv_SdtSDTEnvioCFERetorno_Listacfe = new GXBaseCollection<SdtSDTEnvioCFERetorno_CFE>( context, "SDTEnvioCFERetorno.CFE", "");
            }
            return gxTv_SdtSDTEnvioCFERetorno_Listacfe ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_Listacfe = value;
            SetDirty("Listacfe");
         }
      }

      public bool ShouldSerializegxTpr_Listacfe_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTEnvioCFERetorno_Listacfe != null && gxTv_SdtSDTEnvioCFERetorno_Listacfe.Count>0 ) ;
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
      protected GXBaseCollection<SdtSDTEnvioCFERetorno_CFE> gxTv_SdtSDTEnvioCFERetorno_Listacfe=null ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTEnvioCFERetorno" , Namespace="")]
   public class SdtSDTEnvioCFERetorno_RESTInterface : GxGenericCollectionItem<SdtSDTEnvioCFERetorno>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEnvioCFERetorno_RESTInterface( ) : base()
      {
      }

      public SdtSDTEnvioCFERetorno_RESTInterface( SdtSDTEnvioCFERetorno psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="ListaCFE", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTEnvioCFERetorno_CFE_RESTInterface> gxTpr_Listacfe
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Listacfe_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTEnvioCFERetorno_CFE_RESTInterface>(sdt.gxTpr_Listacfe);
            }
            else
            {
               return null ;
            }
         }

         set {
            value.LoadCollection(sdt.gxTpr_Listacfe);
         }
      }

      public SdtSDTEnvioCFERetorno sdt
      {
         get {
            return (SdtSDTEnvioCFERetorno)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEnvioCFERetorno() ;
         }
      }
      #endregion
   }
   #endregion
}
